/*
 * Turns a connected device type into the model name shown to users, with two-channel variants
 * sharing their base name.
 */
using ICC4cPwmSdk.Device;

namespace ICC4cPwmSdk.Services
{
    public class DeviceTypeTranslatorService: IDeviceTypeTranslatorService
    {
        /// <summary>
        /// Returns null only for DISCONNECTED, so callers can tell "no device" from an unrecognised
        /// one; UNKNOWN and any value not listed, such as a later enum member, give "Unknown
        /// device".
        /// </summary>
        public string? GetTranslatedDeviceType(EConnectedDeviceType deviceType)
        {
            // Two-channel types map to the same text as their single-channel types; for example
            // XPR18_2CH gives "XPR-18", so the channel count cannot be read back from the string.
            return deviceType switch 
            {
                EConnectedDeviceType.XPR20 => "XPR-20",
                EConnectedDeviceType.XPR20_2CH => "XPR-20",
                EConnectedDeviceType.XPR33 => "XPR-33",
                EConnectedDeviceType.XPR33_2CH => "XPR-33",
                EConnectedDeviceType.EL1030TC => "EL-10-30-TC",
                EConnectedDeviceType.EL1640TC_5D => "EL-16-40-TC-5D",
                EConnectedDeviceType.EL1230TC => "EL-12-30-TC",
                EConnectedDeviceType.EL1030C => "EL-10-30-C",
                EConnectedDeviceType.EL0310 => "EL-3-10",
                EConnectedDeviceType.EL0720TC_NLP => "EL-7-20-TC",
                EConnectedDeviceType.EL0930TC => "EL-9-30-TC",
                EConnectedDeviceType.EL1640GTC => "EL-16-40-GTC",
                EConnectedDeviceType.XPR_AUTO => "XPR AUTO",
                EConnectedDeviceType.EL42SMA => "EL-42-SMA",
                EConnectedDeviceType.XPR18 => "XPR-18",
                EConnectedDeviceType.XPR18_2CH => "XPR-18",
                EConnectedDeviceType.XPR26 => "XPR-26",
                EConnectedDeviceType.XPR26_2CH => "XPR-26",
                EConnectedDeviceType.EL1640TC_20D => "EL-16-40TC-20D",
                EConnectedDeviceType.UNKNOWN => "Unknown device",
                EConnectedDeviceType.DISCONNECTED => null,
                _ => "Unknown device"
            };
        }
    }
}
