/*
 * Device system marker whose only member is the fixed Id 10.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class InputSignalDeviceSystemChannel2 : IDeviceSystem
{
    public long Id => 10;
}
