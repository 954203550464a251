/*
 * Maps each EFeedbackMode value to the text of its Description attribute and back by scanning
 * every member, and defines a small attribute that carries one string value.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace ICC4cPwmSdk.Dtos
{
    public static class FeedbackModeExtender
    {
        public static string ConvertEFeedbackModeToString(this Enum value)
        {
            // Looks up the enum field by the value's name; an undefined number cast to the enum
            // has no such field and gives an empty string.
            System.Reflection.FieldInfo? fi = value.GetType().GetField(value.ToString());
            if (fi == null)
            {
                return string.Empty;
            }
            else
            {
                // Every member reached here must carry a DescriptionAttribute, or First throws.
                return ((DescriptionAttribute)fi.GetCustomAttributes(typeof(DescriptionAttribute), true).First()).Description;
            }
        }

        public static EFeedbackMode ConvertStringToEFeedbackMode(this string value)
        {
            foreach (EFeedbackMode feedbackMode in Enum.GetValues(typeof(EFeedbackMode)))
            {
                // The match is exact and case-sensitive against each member's description.
                if (value == feedbackMode.ConvertEFeedbackModeToString())
                {
                    return feedbackMode;
                }
            }
            // Text that matches no description, including null, falls back to Current.
            return EFeedbackMode.Current;
        }
    }

    public class FeedbackModeAttribute : Attribute
    {
        public FeedbackModeAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; }
    }
}
