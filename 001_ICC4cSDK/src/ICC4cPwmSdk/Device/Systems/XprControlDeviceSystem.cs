/*
 * Device system marker whose only member is the fixed Id 16.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class XprControlDeviceSystem : IDeviceSystem
{
    public long Id => 16;
}
