/*
 * Device system marker whose only member is the fixed Id 8.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class OutputSystemDeviceSystem : IDeviceSystem
{
    public long Id => 8;
}
