/*
 * Reads the OffsetAttribute attached to an enum member, finding the member's field by its name.
 * Returns the first such attribute, or null when the member has none.
 */
using System;

namespace ICC4cPwmSdk.Device
{
    public static class ConnectedDeviceTypeEnumExtender
    {
        public static OffsetAttribute ToOffsetAttribute(this Enum value)
        {
            var attributes = (OffsetAttribute[])value.GetType().GetField(value.ToString())
                .GetCustomAttributes(typeof(OffsetAttribute), false);

            if (attributes.Length == 0)
                return null;

            return attributes[0];
        }
    }

    public class OffsetAttribute : Attribute
    {
        public OffsetAttribute(int offset)
        {
            Offset = offset;
        }

        public int Offset { get; }
    }
}
