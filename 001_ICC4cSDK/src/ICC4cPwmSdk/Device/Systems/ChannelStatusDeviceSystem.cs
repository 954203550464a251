/*
 * Device system marker whose only member is the fixed Id 1007.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class ChannelStatusDeviceSystem : IDeviceSystem
{
    public long Id => 1007;
}
