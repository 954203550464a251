/*
 * Device system marker whose only member is the fixed Id 1008.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class AutodetectWidgetDeviceSystem : IDeviceSystem
{
    public long Id => 1008;
}
