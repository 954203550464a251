/*
 * Device system marker whose only member is the fixed Id 12.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class StaticInputPlotDeviceSystem : IDeviceSystem
{
    public long Id => 12;
}
