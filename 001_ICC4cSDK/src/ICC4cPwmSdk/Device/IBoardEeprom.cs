/*
 * Reads and writes a board device-detect channel mask as an int.
 */
namespace ICC4cPwmSdk.Device
{
    public interface IBoardEeprom
    {
        void SetDeviceDetectChannelMask(int detectMask);
        int GetDeviceDetectChannelMask();
    }
}
