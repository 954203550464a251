namespace GeneralModuleCore.Services
{
    /// <summary>
    /// Interface for crc16 ibm manager.
    /// </summary>
    public interface ICrc16IBMManager
    {
        /// <summary>
        /// Computes the checksum.
        /// </summary>
        /// <param name="bytes">The bytes.</param>
        ushort ComputeChecksum(byte[] bytes);

        /// <summary>
        /// Computes the checksum bytes.
        /// </summary>
        /// <param name="bytes">The bytes.</param>
        byte[] ComputeChecksumBytes(byte[] bytes);
    }
}
