/*
 * Device system marker whose only member is the fixed Id 3.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class XprInputSignalDeviceSystem : IDeviceSystem
{
    public long Id => 3;
}
