/*
 * Attribute that attaches a string value to a member, read back through reflection.
 */
namespace ICC4cPwmSdk.Device
{
    public class UsbpdPrefferedProfileAttribute : System.Attribute
    {
        public UsbpdPrefferedProfileAttribute(string value)
        {
            this.Value = value;
        }

        public string Value { get; }
    }
}
