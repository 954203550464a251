/*
 * Device system marker whose only member is the fixed Id 17.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems.Xpr;

public class XprPicoControlDeviceSystem : IDeviceSystem
{
    public long Id => 17;
}
