using System;

namespace GeneralModuleCore.Resources
{
    /// <summary>
    /// Constants and helpers shared by the general module core.
    /// </summary>
    public static class GeneralModuleCoreConstants
    {
        /// <summary>
        /// Encodes the flags into one value: bit i is set when argument i is true.
        /// </summary>
        public static int EncodeBooleanFlags(bool flag0, bool flag1, bool flag2, bool flag3)
        {
            return (flag0 ? 1 : 0) | (flag1 ? 2 : 0) | (flag2 ? 4 : 0) | (flag3 ? 8 : 0);
        }

        /// <summary>
        /// Returns the part of the array that starts at index and has the given length.
        /// </summary>
        public static T[] SubArray<T>(T[] data, int index, int length)
        {
            T[] result = new T[length];
            Array.Copy(data, index, result, 0, length);
            return result;
        }

        /// <summary>
        /// Messages of the Zendalin protocol that are no ordinary frames (shared by the drivers and the board stand-in).
        /// </summary>
        public static class ZendalinConstants
        {
            /// <summary>
            /// ASCII message the device answers with <see cref="StartAnswer"/> (7 bytes) in simple mode only.
            /// </summary>
            public const string StartMessage = "Start\r\n";

            /// <summary>
            /// Answer of a device in simple mode to <see cref="StartMessage"/>.
            /// </summary>
            public const string StartAnswer = "Ready\r\n";

            /// <summary>
            /// ASCII message that switches the device from simple to pro mode (no answer).
            /// </summary>
            public const string GoToProMessage = "GoToPro\r\n";

            /// <summary>
            /// ASCII message that sends the device into its DFU (firmware update) mode; the connection ends.
            /// </summary>
            public const string GoToDfuMessage = "GoToDfu\r\n";

            /// <summary>
            /// Complete frame (SetValue of register 0x0000, the communication mode, to 0) that switches the device
            /// back to simple mode; it is acknowledged.
            /// </summary>
            public static readonly byte[] ChangeModeToSimpleMessage =
                { 0x7E, 0x00, 0x10, 0x06, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x67, 0x0C, 0x7E };
        }
    }
}
