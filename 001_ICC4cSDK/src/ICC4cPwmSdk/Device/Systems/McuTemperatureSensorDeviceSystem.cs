/*
 * Device system marker whose only member is the fixed Id 1009.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class McuTemperatureSensorDeviceSystem : IDeviceSystem
{
    public long Id => 1009;
}
