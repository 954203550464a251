/*
 * Device system marker whose only member is the fixed Id 13.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class FilterDeviceSystem : IDeviceSystem
{
    public long Id => 13;
}
