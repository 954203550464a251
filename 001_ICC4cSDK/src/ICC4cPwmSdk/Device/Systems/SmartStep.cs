/*
 * Device system marker whose only member is the fixed Id 11.
 */
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device.Systems;

public class SmartStepDeviceSystem : IDeviceSystem
{
    public long Id => 11;
}
