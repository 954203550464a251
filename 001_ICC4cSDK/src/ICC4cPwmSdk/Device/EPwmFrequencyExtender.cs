/*
 * Maps EPwmFrequency members to integers through PwmFrequencyValueAttribute, and maps an integer
 * back by scanning the members for a matching attribute value.
 */
using System;
using System.Reflection;

namespace ICC4cPwmSdk.Device
{
    public static class EPwmFrequencyExtender
    {
        public static int ConvertEPwmFrequencyToInt(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());

            // A value with no named member, such as a cast integer outside the enum, has no field
            // and converts to 0.
            if (field == null)
                return 0;

            PwmFrequencyValueAttribute[] attributes = (PwmFrequencyValueAttribute[])field
                 .GetCustomAttributes(typeof(PwmFrequencyValueAttribute), false);

            if (attributes.Length == 0)
                return 0;

            return attributes[0].Value;
        }

        public static EPwmFrequency ConvertIntToEPwmFrequency(int value)
        {
            foreach (EPwmFrequency frequency in Enum.GetValues(typeof(EPwmFrequency)))
            {
                // The first member from Enum.GetValues with an equal value wins. A member without
                // the attribute converts to 0, so an input of 0 can match it.
                if (value == frequency.ConvertEPwmFrequencyToInt())
                    return frequency;
            }

            return EPwmFrequency.Frequency400; // default
        }
    }

    public class PwmFrequencyValueAttribute : Attribute
    {
        public PwmFrequencyValueAttribute(int value)
        {
            Value = value;
        }

        public int Value { get; }
    }
}
