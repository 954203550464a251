using System;
using System.ComponentModel;
using System.Reflection;

namespace OptoProductModuleApi
{
    /// <summary>
    /// Constants and helpers shared by all product modules.
    /// </summary>
    public static class OptoProductModuleApiConstants
    {
        /// <summary>
        /// Reverses the array in place when this machine is little-endian (the devices are big-endian on the wire).
        /// </summary>
        /// <param name="array">The array.</param>
        public static void ReverseArray<T>(T[] array)
        {
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(array);
            }
        }

        /// <summary>
        /// Returns the text of the [Description] attribute of the value, or its name when it has none.
        /// </summary>
        /// <param name="value">The enum value.</param>
        public static string ToDescriptionString(this Enum value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString());
            DescriptionAttribute attribute = field?.GetCustomAttribute<DescriptionAttribute>();

            return attribute?.Description ?? value.ToString();
        }
    }
}
