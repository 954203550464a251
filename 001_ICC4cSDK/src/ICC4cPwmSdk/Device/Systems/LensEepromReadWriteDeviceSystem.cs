/*
 * Device system marker whose only member is the fixed Id 5.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class LensEepromReadWriteDeviceSystem : IDeviceSystem
{
    public long Id => 5;
}
