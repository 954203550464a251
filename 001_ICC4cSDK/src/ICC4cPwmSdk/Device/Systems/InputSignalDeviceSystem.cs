/*
 * Device system marker whose only member is the fixed Id 1.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class InputSignalDeviceSystem : IDeviceSystem
{
    public long Id => 1;
}
