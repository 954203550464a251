/*
 * Device system marker whose only member is the fixed Id 15.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class MultipleTrajectoriesCyclingDeviceSystem : IDeviceSystem
{
    public long Id => 15;
}
