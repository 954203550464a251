/*
 * Builds command frames for the device, sends them through a generic driver, and decodes replies
 * into integers, strings and byte vectors. MergePartsOfMessage produces each frame: a flag byte, a
 * zero byte, the command id, the payload length, the payload, a CRC and a closing flag. The
 * payload is built either for register reads and writes or for vector transfers. Register ids,
 * vector indexes and values are serialized through BitConverter and ReverseArray, and reply data
 * is read from byte 4 onward. Connection, mode and send calls are forwarded to the driver's Locked
 * methods, and failures come back as null, -1 or false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using GeneralModuleCore.Device.Zendalin;
using GeneralModuleCore.Services;
using OptoProductModuleApi;
using OptoProductModuleApi.Device;

namespace GeneralModuleCore.Device
{
    /// <summary>
    /// GetRegisterIdBytes sends these ids as 16-bit values. The EEPROM, serial number and pattern
    /// memory entries are used as vector registers, and FirmwareId is read as a single 4-byte
    /// value.
    /// </summary>
    public enum ESystemValueRegisters
    {
        DeviceEepromStructure = 0x2100,
        DeviceEepromSubVersion = 0x2101,
        BoardEepromStructure = 0x2000,
        BoardEepromSerialNumber = 0x2001,
        VectorPatternMemory = 0x2600,
        FirmwareId = 0x1000,
        FwBranch = 0x1001,
        FwType = 0x1002,
        FwVersionMajor = 0x1003,
        FwVersionMinor = 0x1004,
        FwBuild = 0x1005,
        FwVersionRevision = 0x1006,
        FwErrorFlag = 0x1007
    }

    public abstract partial class AbstractZendalinDeviceTransporter<TDriver, TInterfaceDriver> : IDeviceTransporter
        where TDriver : TInterfaceDriver, new()
        where TInterfaceDriver : IZendalinDeviceDriver
    {
        #region Public members

        /// <summary>
        /// Created once in the constructor through TDriver's parameterless constructor; all device
        /// I/O passes through it.
        /// </summary>
        public TInterfaceDriver Driver;
        /// <summary>
        /// Fills the CRC slot of every frame that MergePartsOfMessage builds.
        /// </summary>
        public IMessageCrcManager MessageCrcManager;

        #endregion

        #region Constructor

        protected AbstractZendalinDeviceTransporter()
        {
            Driver = new TDriver();
            MessageCrcManager = new MessageCrcManager();
        }

        #endregion

        #region Common device methods
        
        public int GetBoardFirmwareId()
        {
            return GetSystemRegisterValue((int)ESystemValueRegisters.FirmwareId);
        }

        /// <summary>
        /// Builds a GetValue frame with one 2-byte register id (9 bytes in total) and expects an
        /// 11-byte reply. The four value bytes at offset 4 go through ReverseArray before
        /// BitConverter.ToInt32. Returns -1 when no valid reply arrives.
        /// </summary>
        public int GetSystemRegisterValue(int registerId)
        {
            var messageBytes = ConstructMessage(ECommandId.GetValue, new List<byte[]> { GetRegisterIdBytes(registerId) });

            var responseBytes = SendMessageWithResponseLocked(messageBytes, CalculateResponseLength());
            if (responseBytes == null)
                return -1;

            return BitConverter.ToInt32(GetValueBytesFromResponse(responseBytes, 4), 0);
        }

        public string GetFirmwareSerialNumber()
        {
            byte[] serialNumberBytes = GetVectorBytes((int)EZendalinRegisters.FirmwareSerialNumber, 0, 8);

            // The 8 bytes are decoded as UTF-8, so any zero bytes stay in the string as '\0'
            // characters.
            return serialNumberBytes == null ? null : Encoding.UTF8.GetString(serialNumberBytes);
        }

        public string GetGitHeadSha1()
        {
            byte[] shaBytes = GetVectorBytes((int)EZendalinRegisters.GitHeadSha1, 0, 20);

            // The 20 bytes become a 40-character lowercase hex string.
            return shaBytes == null ? null : BitConverter.ToString(shaBytes).Replace("-", "").ToLowerInvariant();
        }

        /// <summary>
        /// Virtual, so derived transporters can change how frames reach the driver;
        /// GetSystemRegisterValue and GetVectorBytes both call through here.
        /// </summary>
        public virtual byte[] SendMessageWithResponseLocked(byte[] message, int responseLength)
        {
            return Driver.SendMessageWithResponseLocked(message, responseLength);
        }

        #endregion

        #region Technical commands

        public bool ChangeModeToPro()
        {
            return Driver.ChangeModeToProLocked();
        }

        public bool ChangeModeToSimple()
        {
            return Driver.ChangeModeToSimpleLocked();
        }

        public bool GoToDfuMode()
        {
            return Driver.GoToDfuModeLocked();
        }

        #endregion

        #region Connectivity methods

        public bool Connect(IDevicePort port)
        {
            return Driver.ConnectLocked(port.PortName);
        }

        public void Disconnect()
        {
            Driver.DisconnectLocked();
        }

        public virtual bool IsConnected()
        {
            return Driver.IsConnectedLocked();
        }

        public bool Reconnect()
        {
            return Driver.ReconnectLocked();
        }

        #endregion

        #region Vectors methods

        /// <summary>
        /// Expects length data bytes plus 7 framing bytes, with the data starting at byte 4. With
        /// retry, a null reply is sent once more, so the driver is called at most twice. Example:
        /// index 0 and length 8 give a 12-byte request and a 15-byte reply.
        /// </summary>
        protected byte[] GetVectorBytes(int registerId, int index, int length, bool retry = true)
        {
            var messageBytes = ConstructGetVectorMessage(ECommandId.GetVector, registerId, index, length);

            var responseBytes = SendMessageWithResponseLocked(messageBytes, length + 7);
            if (responseBytes == null && retry)
                responseBytes = SendMessageWithResponseLocked(messageBytes, length + 7);
            if (responseBytes == null)
                return null;

            var vectorBytes = new byte[length];
            Array.Copy(responseBytes, 4, vectorBytes, 0, length);
            return vectorBytes;
        }
        protected bool SetVectorBytes(int registerId, int index, byte[] inputBytes)
        {
            var messageBytes = ConstructSetVectorMessage(ECommandId.SetVector, registerId, index, inputBytes);

            // Success means the device acknowledged the write. The payload is 5 header bytes plus
            // the data, and the driver refuses a payload length above 50, so one call carries at
            // most 45 data bytes.
            return Driver.SendMessageNoResponseLocked(messageBytes);
        }

        #endregion

        #region Private methods

        #region General methods
        public string GetElectronicSerialNumber()
        {
            byte[] serialNumberBytes = GetVectorBytes((int)ESystemValueRegisters.BoardEepromSerialNumber, 0, 8);

            if (serialNumberBytes == null)
                return null;

            return Encoding.UTF8.GetString(serialNumberBytes);
        }
        #endregion

        #region Vector methods
        /// <summary>
        /// Only this getter exposes the retry flag; the board and pattern memory getters always
        /// retry once.
        /// </summary>
        public byte[] GetDeviceEepromBytes(int index, int length, bool retry = true)
        {
            return GetVectorBytes((int)ESystemValueRegisters.DeviceEepromStructure, index, length, retry);
        }
        public byte[] GetBoardEepromBytes(int index, int length)
        {
            return GetVectorBytes((int)ESystemValueRegisters.BoardEepromStructure, index, length);
        }
        public byte[] GetVpmBytes(int index, int length)
        {
            return GetVectorBytes((int)ESystemValueRegisters.VectorPatternMemory, index, length);
        }

        public bool SetDeviceEepromBytes(int index, byte[] inputBytes)
        {
            return SetVectorBytes((int)ESystemValueRegisters.DeviceEepromStructure, index, inputBytes);
        }
        public bool SetBoardEepromBytes(int index, byte[] inputBytes)
        {
            return SetVectorBytes((int)ESystemValueRegisters.BoardEepromStructure, index, inputBytes);
        }
        public bool SetVpmBytes(int index, byte[] inputBytes)
        {
            return SetVectorBytes((int)ESystemValueRegisters.VectorPatternMemory, index, inputBytes);
        }
        #endregion

        #region Transporter methods

        /// <summary>
        /// Each register adds 4 bytes to the 7 framing bytes, and multi-register replies are sized
        /// 2 bytes larger: one register gives 11, three give 7+12+2 = 21.
        /// </summary>
        protected int CalculateResponseLength(int numberOfRegisters = 1)
        {
            var responseLength = 7
                                + numberOfRegisters * 4;

            if (IsMultipleRegisters(numberOfRegisters))
            {
                responseLength += 2;
            }

            return responseLength;
        }

        /// <summary>
        /// Reads the iterator-th 4-byte value from payloadStartIndex; with start 4 and iterator 2
        /// it copies bytes 12 to 15. ReverseArray works in place, and Array.Copy throws if the
        /// response is too short.
        /// </summary>
        protected byte[] GetValueBytesFromResponse(byte[] response, int payloadStartIndex, int iterator = 0)
        {
            var valueBytes = new byte[4];
            Array.Copy(response, payloadStartIndex + iterator * 4, valueBytes, 0, 4);
            
            OptoProductModuleApiConstants.ReverseArray(valueBytes);

            return valueBytes;
        }

        private byte[] ConstructGetVectorMessage(ECommandId eCommandId,
                                int registerId, int index, int length)
        {
            byte commandId = (byte)eCommandId;

            byte[] vectorDataBytes = BuildVectorDataBytes(registerId, index, length);

            return MergePartsOfMessage(vectorDataBytes, commandId);
        }
        private byte[] ConstructSetVectorMessage(ECommandId eCommandId, 
                                int registerId, int index, byte[] inputBytes)
        {
            byte commandId = (byte)eCommandId;

            byte[] vectorDataBytes = BuildVectorDataBytes(registerId, index, inputBytes.Length, inputBytes);

            return MergePartsOfMessage(vectorDataBytes, commandId);
        }

        /// <summary>
        /// Puts register ids first, then values. With more than one register, a 2-byte count from
        /// GetRegisterIdBytes goes at the front. A null valuesBytesList builds a request holding
        /// ids only.
        /// </summary>
        protected byte[] ConstructMessage(ECommandId eCommandId,
                                                List<byte[]> registerIdsBytesList,
                                                List<byte[]> valuesBytesList = null,
                                                int numberOfRegisters = 1)
        {
            byte commandId = (byte)eCommandId;

            byte[] dataBytes = IsMultipleRegisters(numberOfRegisters) ? 
                                        BuildDataBytes(registerIdsBytesList, 
                                                            valuesBytesList, 
                                                            GetRegisterIdBytes(numberOfRegisters))
                                        : BuildDataBytes(registerIdsBytesList,
                                                            valuesBytesList);

            return MergePartsOfMessage(dataBytes, commandId);
        }

        protected bool IsMultipleRegisters(int numberOfRegisters)
        {
            return numberOfRegisters > 1;
        }

        /// <summary>
        /// Values follow directly after the ids, and writing starts past the count prefix when one
        /// is present.
        /// </summary>
        private byte[] BuildDataBytes(List<byte[]> registerIdsBytes, List<byte[]> valuesBytes, byte[] numberOfRegistersBytes = null)
        {
            var payload = InitializeMessagePayload(registerIdsBytes, valuesBytes, numberOfRegistersBytes);

            int positionInPayload = numberOfRegistersBytes != null ? 2 : 0;
            positionInPayload = PopulateMessageWithByteArrays(registerIdsBytes, payload, positionInPayload);

            if (valuesBytes == null)
                return payload;

            PopulateMessageWithByteArrays(valuesBytes, payload, positionInPayload);

            return payload;
        }
        /// <summary>
        /// Sizes the payload at 2 bytes per id and 4 per value, plus 2 for the count. For example,
        /// three ids with three values give 6+12+2 = 20. These sizes match the output of
        /// GetRegisterIdBytes and ValueToBytes, and Array.Copy throws if longer arrays are
        /// supplied.
        /// </summary>
        private byte[] InitializeMessagePayload(List<byte[]> registerIdsBytes, List<byte[]> valuesBytes, byte[] numberOfRegistersBytes)
        {
            int messagePayloadLength = registerIdsBytes.Count * 2;
            if (valuesBytes != null)
                messagePayloadLength += valuesBytes.Count * 4;
            var payload = new byte[messagePayloadLength];

            // Without a count, the first allocation is kept; otherwise it is replaced by one 2
            // bytes longer with the count copied to the front.
            if (numberOfRegistersBytes == null)
                return payload;

            messagePayloadLength += 2; 
            payload = new byte[messagePayloadLength];

            Array.Copy(numberOfRegistersBytes, 0, payload, 0, numberOfRegistersBytes.Length);
            return payload;
        }
        /// <summary>
        /// Returns the position after the last copied array, so the next list continues from there.
        /// </summary>
        private int PopulateMessageWithByteArrays(List<byte[]> byteArrayList, byte[] payload, int positionInPayload)
        {
            foreach (var byteArray in byteArrayList)
            {
                Array.Copy(byteArray, 0, payload, positionInPayload, byteArray.Length);
                positionInPayload += byteArray.Length;
            }
            return positionInPayload;
        }

        /// <summary>
        /// A vector payload is the register id (2 bytes), the index (2), the length (1), then any
        /// data to write, so a read request carries 5 payload bytes.
        /// </summary>
        private byte[] BuildVectorDataBytes(int registerId, int index, int length, byte[] inputBytes = null)
        {
            var registerIdBytes = GetRegisterIdBytes(registerId);
            var indexBytes = GetVectorIndexBytes(index);
            var lengthBytes = GetVectorLengthBytes(length);
            
            var payload = InitializeVectorPayloadBytes(inputBytes, indexBytes, registerIdBytes, lengthBytes);

            return PopulateVectorPayload(payload, inputBytes, registerIdBytes, indexBytes, lengthBytes);
        }
        private byte[] PopulateVectorPayload(byte[] payloadBytes, byte[] inputBytes,
                                            byte[] registerIdBytes, byte[] indexBytes, byte[] lengthBytes)
        {
            Array.Copy(registerIdBytes, 0, payloadBytes, 0, registerIdBytes.Length);
            Array.Copy(indexBytes, 0, payloadBytes, registerIdBytes.Length, indexBytes.Length);
            Array.Copy(lengthBytes, 0, payloadBytes, registerIdBytes.Length + indexBytes.Length, lengthBytes.Length);

            if (inputBytes != null)
                Array.Copy(inputBytes, 0, payloadBytes, registerIdBytes.Length + indexBytes.Length + lengthBytes.Length, inputBytes.Length);

            return payloadBytes;
        }
        private byte[] GetVectorIndexBytes(int index)
        {
            // Keeps the first two bytes BitConverter produces, the low 16 bits on little-endian
            // hosts, so indexes above 65535 wrap.
            byte[] indexBytes = SubArray(BitConverter.GetBytes(index), 0, 2);
            OptoProductModuleApiConstants.ReverseArray(indexBytes);

            return indexBytes;
        }
        private static byte[] InitializeVectorPayloadBytes(byte[] inputBytes, 
                                                            byte[] indexBytes, byte[] registerIdBytes, byte[] lengthBytes)
        {
            int messageSize = indexBytes.Length + registerIdBytes.Length + lengthBytes.Length;

            if (inputBytes != null)
                messageSize += inputBytes.Length;

            return new byte[messageSize];
        }
        private byte[] GetVectorLengthBytes(int length)
        {
            // Keeps a single byte, so lengths above 255 wrap, while GetVectorBytes still sizes the
            // reply from the full length.
            byte[] lengthBytes = SubArray(BitConverter.GetBytes(length), 0, 1);
            OptoProductModuleApiConstants.ReverseArray(lengthBytes);

            return lengthBytes;
        }

        protected byte[] GetRegisterIdBytes(int registerId)
        {
            // The short cast keeps the low 16 bits, and every ESystemValueRegisters id fits in
            // them.
            byte[] registerIdBytes = BitConverter.GetBytes((short)registerId);
            OptoProductModuleApiConstants.ReverseArray(registerIdBytes);

            return registerIdBytes;
        }

        /// <summary>
        /// An int stays 4 bytes and a ushort is widened to int. Any other value is unboxed as
        /// float, which throws InvalidCastException for other boxed types such as double.
        /// </summary>
        protected byte[] ValueToBytes(ValueType value)
        {
            byte[] valueBytes = value is int ? BitConverter.GetBytes((int)value)
                : value is ushort ? BitConverter.GetBytes((int)(ushort)value) : BitConverter.GetBytes((float)value);
            OptoProductModuleApiConstants.ReverseArray(valueBytes);

            return valueBytes;
        }

        protected byte[] MergePartsOfMessage(byte[] payloadBytes, byte commandId)
        {
            // Holds 4 header bytes, the payload, then 3 trailing bytes whose last is the closing
            // flag, leaving two for the CRC.
            byte[] messageBytes = new byte[7 + payloadBytes.Length];

            // 126 opens and closes every frame.
            messageBytes[0] = 126;
            messageBytes[1] = 0;
            messageBytes[2] = commandId;
            // The cast keeps the low 8 bits, and the driver refuses frames where this byte exceeds
            // 50.
            messageBytes[3] = (byte)payloadBytes.Length;
            messageBytes[messageBytes.Length - 1] = 126;

            //Copy bytes for monitoring and values only
            Array.Copy(payloadBytes, 0, messageBytes, 4, payloadBytes.Length);

            // The CRC is computed over the whole frame while its CRC slots are still zero.
            byte[] crcCheckBytes = MessageCrcManager.CalculateMessageCrc(messageBytes);

            Array.Copy(crcCheckBytes, 0, messageBytes, 4 + payloadBytes.Length, crcCheckBytes.Length);

            return messageBytes;
        }

        /// <summary>
        /// Array.Copy throws if index plus length runs past the end of data.
        /// </summary>
        protected T[] SubArray<T>(T[] data, int index, int length)
        {
            T[] result = new T[length];
            Array.Copy(data, index, result, 0, length);
            return result;
        }

        #endregion
        #endregion
    }
}
