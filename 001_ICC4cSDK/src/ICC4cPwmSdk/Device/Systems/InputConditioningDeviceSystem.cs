/*
 * Device system marker whose only member is the fixed Id 2.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class InputConditioningDeviceSystem : IDeviceSystem
{
    public long Id => 2;
}
