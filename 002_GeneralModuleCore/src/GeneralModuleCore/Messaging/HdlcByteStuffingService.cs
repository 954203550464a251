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
}
