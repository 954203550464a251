/*
 * Device system marker whose only member is the fixed Id 9.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class InputSignalDeviceSystemChannel1 : IDeviceSystem
{
    public long Id => 9;
}
