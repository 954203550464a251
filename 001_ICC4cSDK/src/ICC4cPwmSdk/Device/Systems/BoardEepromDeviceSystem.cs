/*
 * Device system marker whose only member is the fixed Id 1004.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class BoardEepromDeviceSystem : IDeviceSystem
{
    public long Id => 1004;
}
