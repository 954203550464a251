/*
 * Codes 0 to 3 name the USB-PD profiles, and each attribute string carries that profile's voltage
 * and current label.
 */
namespace ICC4cPwmSdk.Device
{
    public enum EUsbpdPrefferedProfile
    {
        [UsbpdPrefferedProfile("5V/3A")]
        Profile0 = 0,
        [UsbpdPrefferedProfile("9V/1.5A")]
        Profile1 = 1,
        [UsbpdPrefferedProfile("15V/1A")]
        Profile2 = 2,
        [UsbpdPrefferedProfile("20V/1A")]
        Profile3 = 3,
    }
}
