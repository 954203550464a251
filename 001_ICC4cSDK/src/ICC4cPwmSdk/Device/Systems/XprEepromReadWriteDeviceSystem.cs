/*
 * Device system marker whose only member is the fixed Id 4.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class XprEepromReadWriteDeviceSystem : IDeviceSystem
{
    public long Id => 4;
}
