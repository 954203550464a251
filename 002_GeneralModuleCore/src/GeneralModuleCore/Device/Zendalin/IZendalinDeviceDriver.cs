using OptoProductModuleApi.Device;

namespace GeneralModuleCore.Device.Zendalin
{
    /// <summary>
    /// Driver of a device that speaks the Zendalin frame protocol.
    /// </summary>
    public interface IZendalinDeviceDriver : IDeviceDriver
    {
        bool SendMessageNoResponseLocked(byte[] message, int customTimeout = 500);

        byte[] SendMessageWithResponseLocked(byte[] message, int responseLength);

        bool ChangeModeToProLocked();

        bool ChangeModeToSimpleLocked();

        bool GoToDfuModeLocked();
    }
}
