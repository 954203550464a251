/*
 * Device system marker whose only member is the fixed Id 14.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class EepromV19S0ReadWriteDeviceSystem : IDeviceSystem
{
    public long Id => 14;
}
