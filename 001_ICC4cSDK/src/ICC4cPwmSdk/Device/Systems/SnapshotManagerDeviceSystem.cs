/*
 * Device system marker whose only member is the fixed Id 1005.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class SnapshotManagerDeviceSystem : IDeviceSystem
{
    public long Id => 1005;
}
