using System.Linq;
using GeneralModuleCore.Device.ElE4;

namespace GeneralModuleCore.Services
{
    /// <summary>
    /// CRC of a Zendalin frame <c>7E 00 cmd n payload[n] crc crc 7E</c>: CRC-16/IBM over the bytes 1 to 3+n,
    /// stored low byte first at 4+n and 5+n.
    /// </summary>
    public class MessageCrcManager : IMessageCrcManager
    {
        private readonly ICrc16IBMManager _crc16IbmManager = new CRC16IBM();

        /// <inheritdoc />
        public bool IsMessageCrcValid(byte[] message)
        {
            if (message == null || message.Length < 7 || message.Length < 7 + message[3])
                return false;

            byte[] crcBytes = CalculateMessageCrc(message);
            int crcIndex = 4 + message[3];

            return message[crcIndex] == crcBytes[0] && message[crcIndex + 1] == crcBytes[1];
        }

        /// <inheritdoc />
        public byte[] CalculateMessageCrc(byte[] message)
        {
            return _crc16IbmManager.ComputeChecksumBytes(message.Skip(1).Take(3 + message[3]).ToArray());
        }
    }
}
