using GeneralModuleCore.Device.Zendalin;

namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Driver of the ICC4c PWM Module (serial port or Ethernet).
    /// </summary>
    public interface IIcc4CPwmDeviceDriver : IZendalinDeviceDriver
    {
    }
}
