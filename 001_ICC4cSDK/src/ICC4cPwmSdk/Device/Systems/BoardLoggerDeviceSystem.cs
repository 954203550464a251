/*
 * Device system marker whose only member is the fixed Id 1006.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class BoardLoggerDeviceSystem : IDeviceSystem
{
    public long Id => 1006;
}
