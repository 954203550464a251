namespace GeneralModuleCore.Services
{
    /// <summary>
    /// Interface for CRC-CCITT calculation services.
    /// </summary>
    public interface ICrcCcittManager
    {
        /// <summary>
        /// Calculates a CRC-8 checksum for the given byte array using the CRC-CCITT polynomial (0x7).
        /// This method is particularly useful for verifying data integrity in KMX protocol communication.
        /// </summary>
        /// <param name="data">The byte array containing the data to calculate the CRC for. Can be null or empty.</param>
        /// <returns>A 8-bit CRC value as a byte. Returns 0x00 if the input data is null or empty.</returns>
       
          byte CrcCcitt8Bit(byte[] data);

        /// <summary>
        /// Calculates a CRC-16 checksum for the given byte array using the CRC-CCITT polynomial (0x1021).
        /// This method is particularly useful for verifying data integrity in KMX protocol communication.
        /// </summary>
        /// <param name="data">The byte array containing the data to calculate the CRC for. Can be null or empty.</param>
        /// <returns>A 16-bit CRC value as an unsigned short. Returns 0x0000 if the input data is null or empty.</returns>

           ushort CrcCcitt16Bit(byte[] data);
    }
}
