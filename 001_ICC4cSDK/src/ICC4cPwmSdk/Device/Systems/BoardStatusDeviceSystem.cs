/*
 * Device system marker whose only member is the fixed Id 1003.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class BoardStatusDeviceSystem : IDeviceSystem
{
    public long Id => 1003;
}
