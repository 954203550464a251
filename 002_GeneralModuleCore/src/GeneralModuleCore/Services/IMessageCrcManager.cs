using OptoProductModuleApi.Dtos;

namespace GeneralModuleCore.Services
{
    /// <summary>
    /// Interface for KMX protocol CRC (Cyclic Redundancy Check) validation and calculation services.
    /// </summary>
    public interface IMessageCrcManager
    {
        /// <summary>
        /// Validates the CRC checksum of a complete KMX protocol message.
        /// Performs basic length validation and CRC verification for request/response messages and full message format.
        /// </summary>
        /// <param name="message">The complete KMX message data (command type, parameter, length, payload, CRC) to validate</param>
        /// <returns>True if the message passes basic validation and CRC verification is successful, false otherwise</returns>
        bool IsMessageCrcValid(byte[] message);

        /// <summary>
        /// Calculates the CRC-8 checksum for a KMX message for outgoing transmission.
        /// Uses CRC-8 CCITT polynomial (0x07) to generate checksum for the XOR(length, payload) portion only, excluding CommandType and Parameter.
        /// </summary>
        /// <param name="message">The KMX message for which to calculate the CRC checksum</param>
        /// <returns>A byte array containing the complete KMX message with calculated CRC-8 checksum appended</returns>
        byte[] CalculateMessageCrc(byte[] message);
    }
}
