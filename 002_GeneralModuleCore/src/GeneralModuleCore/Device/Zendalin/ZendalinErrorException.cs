using System;
using System.Linq;

namespace GeneralModuleCore.Device.Zendalin
{
    /// <summary>
    /// Thrown when Zendalin device returns pre-defined error code.
    /// </summary>
    public class ZendalinErrorException : Exception
    {
        /// <summary>
        /// Error code from Zendalin device.
        /// </summary>
        public EZendalinErrorCodes ErrorCode { get; }

        /// <summary>
        /// Gets the Command ID for which this exception was returned.
        /// </summary>
        public byte CommandId { get; }

        /// <summary>
        /// Full response which caused this exception to be thrown.
        /// </summary>
        public byte[] Response { get; }

        /// <inheritdoc />
        public ZendalinErrorException(EZendalinErrorCodes errorCode, byte commandId, byte[] response)
            : base(CreateMessage(errorCode, commandId, response))
        {
            ErrorCode = errorCode;
            CommandId = commandId;
            // Copied, so later edits to the caller's array don't change it; Response is never
            // null.
            Response = response?.ToArray() ?? Array.Empty<byte>();
        }

        /// <summary>
        /// Static since it runs in the base constructor call, before the properties are set, so a
        /// null response reads "&lt;null&gt;".
        /// </summary>
        private static string CreateMessage(EZendalinErrorCodes errorCode, byte commandId, byte[] response)
        {
            string responseString = response == null ? "<null>" : BitConverter.ToString(response);

            // Example: code 0x103 on command 17 prints "(0x103)" and "command 0x11".
            return $"Zendalin error '{errorCode}' (0x{(int)errorCode:X}) while handling command 0x{commandId:X2}. Response: {responseString}";
        }
    }
}
