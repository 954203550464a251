/*
 * Device system marker whose only member is the fixed Id 1002.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class BoardPowerTemperatureSensorDeviceSystem : IDeviceSystem
{
    public long Id => 1002;
}
