/*
 * Device system marker whose only member is the fixed Id 7.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class ControlModeDeviceSystem : IDeviceSystem
{
    public long Id => 7;
}
