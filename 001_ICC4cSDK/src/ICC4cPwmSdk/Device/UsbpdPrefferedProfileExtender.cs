/*
 * Maps EUsbpdPrefferedProfile members to and from the strings in their
 * UsbpdPrefferedProfileAttribute. Reflection finds the field named by the member and reads its
 * attribute. The reverse lookup scans every member and compares the input against that forward
 * conversion.
 */
namespace ICC4cPwmSdk.Device
{
    public static class UsbpdPrefferedProfileExtender
    {
        public static string ConvertEUsbpdPrefferedProfileToString(System.Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            // A value that is not a named member turns into a number string, which matches no
            // field, so an empty string is returned.
            if (field == null)
            {
                return string.Empty;
            }

            var attribute = (UsbpdPrefferedProfileAttribute[])field.GetCustomAttributes(typeof(UsbpdPrefferedProfileAttribute), false);
            return attribute[0].Value;
        }

        public static EUsbpdPrefferedProfile ConvertStringToEUsbpdPrefferedProfile(string value)
        {
            foreach (EUsbpdPrefferedProfile profile in System.Enum.GetValues(typeof(EUsbpdPrefferedProfile)))
            {
                // The comparison is case-sensitive, and if two members share a string, the first
                // one GetValues returns wins.
                if (value == ConvertEUsbpdPrefferedProfileToString(profile))
                {
                    return profile;
                }
            }

            // Reached for null input or any string that no member carries.
            return EUsbpdPrefferedProfile.Profile0; // 預設為 EUsbpdPrefferedProfile.Profile0
        }
    }
}
