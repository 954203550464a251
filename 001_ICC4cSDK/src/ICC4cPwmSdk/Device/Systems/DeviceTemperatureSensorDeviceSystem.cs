/*
 * Device system marker whose only member is the fixed Id 6.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class DeviceTemperatureSensorDeviceSystem : IDeviceSystem
{
    public long Id => 6;
}
