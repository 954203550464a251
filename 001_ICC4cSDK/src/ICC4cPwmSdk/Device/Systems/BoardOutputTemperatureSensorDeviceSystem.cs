/*
 * Device system marker whose only member is the fixed Id 1001.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class BoardOutputTemperatureSensorDeviceSystem : IDeviceSystem
{
    public long Id => 1001;
}
