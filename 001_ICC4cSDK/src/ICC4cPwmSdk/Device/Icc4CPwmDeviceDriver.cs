using GeneralModuleCore.Device.Zendalin;
using OptoProductModuleApi.Device;

namespace ICC4cPwmSdk.Device
{
  /// <summary>
  /// Class that implements the device driver for the ICC4c PWM Module.
  /// </summary>
  public class Icc4CPwmDeviceDriver : AbstractZendalinComPortDeviceDriver, IIcc4CPwmDeviceDriver
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="Icc4CPwmDeviceDriver"/> class.
    /// </summary>
    public Icc4CPwmDeviceDriver()
    {
      // Empty
    }

    /// <inheritdoc />
    bool IZendalinDeviceDriver.SendMessageNoResponseLocked(byte[] message, int customTimeout) => base.SendMessageNoResponseLocked(message, customTimeout);

    /// <inheritdoc />
    byte[] IZendalinDeviceDriver.SendMessageWithResponseLocked(byte[] message, int responseLength) => base.SendMessageWithResponseLocked(message, responseLength);

    /// <inheritdoc />
    bool IZendalinDeviceDriver.ChangeModeToProLocked() => base.ChangeModeToProLocked();

    /// <inheritdoc />
    bool IZendalinDeviceDriver.ChangeModeToSimpleLocked() => base.ChangeModeToSimpleLocked();

    /// <inheritdoc />
    bool IZendalinDeviceDriver.GoToDfuModeLocked() => base.GoToDfuModeLocked();
  }
}
