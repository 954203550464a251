using System.Collections.Generic;

namespace GeneralModuleCore.Services
{
    /// <summary>
    /// Provides HDLC (High-Level Data Link Control) byte stuffing services for KMX protocol communication.
    /// Implements the escape mechanism required to prevent frame delimiters from appearing within data payloads.
    /// </summary>
    public interface IHdlcByteStuffingService
    {
        /// <summary>
        /// Applies HDLC byte stuffing to a KMX protocol message according to ISO 13239-1 specification.
        /// Replaces reserved HDLC characters (0x7E, 0x7D) with escape sequences before transmission.
        /// </summary>
        /// <param name="message">The byte array containing the KMX message to encode with HDLC byte stuffing</param>
        /// <returns>A byte array containing the KMX message with HDLC byte stuffing applied</returns>
        byte[] HdlcByteStuffing(byte[] message);

        /// <summary>
        /// Removes HDLC byte stuffing from a KMX frame response according to ISO 13239-1 specification.
        /// Converts escape sequences back to their original byte values after frame reception.
        /// </summary>
        /// <param name="response">The byte array containing the HDLC stuffed KMX response to decode</param>
        /// <returns>A byte array containing the KMX response with HDLC byte stuffing removed</returns>
        byte[] HdlcByteUnstuffing(byte[] response);
    }

    /// <summary>
    /// HDLC byte stuffing of the bytes between the two frame flags: 0x7E becomes 7D 5E, 0x7D becomes 7D 5D.
    /// </summary>
    public class HdlcByteStuffingService : IHdlcByteStuffingService
    {
        private const byte Flag = 0x7E;
        private const byte Escape = 0x7D;
        private const byte EscapeXor = 0x20;

        /// <inheritdoc />
        public byte[] HdlcByteStuffing(byte[] message)
        {
            var stuffed = new List<byte> { message[0] };

            for (int i = 1; i < message.Length - 1; i++)
            {
                if (message[i] == Flag || message[i] == Escape)
                {
                    stuffed.Add(Escape);
                    stuffed.Add((byte)(message[i] ^ EscapeXor));
                }
                else
                {
                    stuffed.Add(message[i]);
                }
            }

            stuffed.Add(message[message.Length - 1]);
            return stuffed.ToArray();
        }

        /// <inheritdoc />
        public byte[] HdlcByteUnstuffing(byte[] response)
        {
            var unstuffed = new List<byte>();

            for (int i = 0; i < response.Length; i++)
            {
                unstuffed.Add(response[i] == Escape && i + 1 < response.Length ? (byte)(response[++i] ^ EscapeXor) : response[i]);
            }

            return unstuffed.ToArray();
        }
    }
}
