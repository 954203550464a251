// Stands in for the ICC-4C controller board, a hardware device (not rebuilt here).
// Register store and frame answers of the stand-in: it stores values, no logic beyond that.
using System;
using System.Collections.Generic;
using System.Linq;
using GeneralModuleCore.Device.Zendalin;
using GeneralModuleCore.Services;

namespace Icc4cBoard
{
    /// <summary>
    /// Value registers, vectors and snapshots of the board, and the answer to each unstuffed frame.
    /// Set 0 is the board; sets 1..4 are the device EEPROM sets of channels 0..3.
    /// </summary>
    public class Board
    {
        private const int ActiveChannelRegister = 0x1008;
        private const int ChannelCount = 4;

        private readonly MessageCrcManager _crcManager = new MessageCrcManager();
        private readonly Dictionary<int, byte[]>[] _registers = NewSets();
        private readonly Dictionary<int, byte[]>[] _vectors = NewSets();
        private readonly Dictionary<int, Dictionary<int, byte[]>[]> _snapshots = new Dictionary<int, Dictionary<int, byte[]>[]>();

        /// <summary>Serial number of the board (UDP search answer).</summary>
        public string SerialNumber { get; set; }

        /// <summary>Pro mode (frames) rather than simple mode; simple at start, kept from one connection to the next.</summary>
        public bool Pro { get; set; }

        #region Store

        /// <summary>Value registers (4 bytes big-endian) of the board (channel -1) or of a channel.</summary>
        public Dictionary<int, byte[]> Registers(int channel) => _registers[channel + 1];

        /// <summary>Vectors of the board (channel -1) or of a channel.</summary>
        public Dictionary<int, byte[]> Vectors(int channel) => _vectors[channel + 1];

        private static Dictionary<int, byte[]>[] NewSets() =>
            Enumerable.Range(0, ChannelCount + 1).Select(i => new Dictionary<int, byte[]>()).ToArray();

        private int ActiveSet()
        {
            // the register is a float (EIcc4CRegisters.DeviceEepromActiveChannel)
            int channel = (int)BitConverter.Int32BitsToSingle(ReadInt32(_registers[0].GetValueOrDefault(ActiveChannelRegister) ?? new byte[4], 0));
            return channel >= 0 && channel < ChannelCount ? channel + 1 : 1;
        }

        private Dictionary<int, byte[]> RegisterSet(int id) => _registers[id >= 0x2100 && id <= 0x2201 ? ActiveSet() : 0];

        private Dictionary<int, byte[]> VectorSet(int id) => _vectors[id >= 0x2100 && id <= 0x21FF ? ActiveSet() : 0];

        private byte[] GetRegister(int id) => RegisterSet(id).GetValueOrDefault(id) ?? new byte[4];

        #endregion

        #region Frames

        /// <summary>Answers one unstuffed frame <c>7E 00 cmd n payload crc crc 7E</c>; null when there is no answer.</summary>
        public byte[] HandleFrame(byte[] frame)
        {
            if (frame.Length < 7 || frame.Length != 7 + frame[3] || !_crcManager.IsMessageCrcValid(frame))
                return null;

            byte[] p = Slice(frame, 4, frame[3]);
            try
            {
                return Answer((ECommandId)frame[2], p);
            }
            catch (Exception e) when (e is IndexOutOfRangeException || e is ArgumentException)
            {
                return null; // payload too short for its command
            }
        }

        private byte[] Answer(ECommandId command, byte[] p)
        {
            switch (command)
            {
                case ECommandId.SetValue:
                    RegisterSet(ReadId(p, 0))[ReadId(p, 0)] = Slice(p, 2, 4);
                    return Ack(command);

                case ECommandId.GetValue:
                    return Reply(command, GetRegister(ReadId(p, 0)));

                case ECommandId.SetMultipleValues:
                {
                    int count = ReadId(p, 0);
                    for (int i = 0; i < count; i++)
                    {
                        int id = ReadId(p, 2 + 2 * i);
                        RegisterSet(id)[id] = Slice(p, 2 + 2 * count + 4 * i, 4);
                    }
                    return Ack(command);
                }

                case ECommandId.GetMultipleValues:
                {
                    int count = ReadId(p, 0);
                    var payload = new List<byte> { p[0], p[1] };
                    for (int i = 0; i < count; i++)
                        payload.AddRange(GetRegister(ReadId(p, 2 + 2 * i)));
                    return Reply(command, payload.ToArray());
                }

                case ECommandId.SetVector:
                {
                    int id = ReadId(p, 0), index = ReadId(p, 2), length = p[4];
                    Dictionary<int, byte[]> set = VectorSet(id);
                    byte[] vector = set.GetValueOrDefault(id) ?? new byte[0];
                    if (vector.Length < index + length)
                        Array.Resize(ref vector, index + length);
                    Array.Copy(p, 5, vector, index, length);
                    set[id] = vector;
                    return Ack(command);
                }

                case ECommandId.GetVector:
                {
                    int id = ReadId(p, 0), index = ReadId(p, 2), length = p[4];
                    byte[] vector = VectorSet(id).GetValueOrDefault(id) ?? new byte[0];
                    var data = new byte[length];
                    if (index < vector.Length)
                        Array.Copy(vector, index, data, 0, Math.Min(length, vector.Length - index));
                    return Reply(command, data);
                }

                case ECommandId.StoreSnapshotConfiguration:
                    _snapshots[p[0]] = _registers.Select(set => new Dictionary<int, byte[]>(set)).ToArray();
                    return Ack(command);

                case ECommandId.LoadSnapshotConfiguration:
                    if (_snapshots.TryGetValue(p[0], out Dictionary<int, byte[]>[] snapshot))
                    {
                        for (int i = 0; i < _registers.Length; i++)
                            _registers[i] = new Dictionary<int, byte[]>(snapshot[i]);
                    }
                    return Ack(command);

                default:
                    return null;
            }
        }

        /// <summary>The acknowledgement <c>7E 00 cmd 00 crc crc 7E</c>.</summary>
        public byte[] Ack(ECommandId command) => Reply(command, new byte[0]);

        private byte[] Reply(ECommandId command, byte[] payload)
        {
            var frame = new byte[7 + payload.Length];
            frame[0] = 0x7E;
            frame[2] = (byte)command;
            frame[3] = (byte)payload.Length;
            payload.CopyTo(frame, 4);
            frame[frame.Length - 1] = 0x7E;
            _crcManager.CalculateMessageCrc(frame).CopyTo(frame, 4 + payload.Length);
            return frame;
        }

        private static byte[] Slice(byte[] p, int offset, int length)
        {
            var slice = new byte[length];
            Array.Copy(p, offset, slice, 0, length);
            return slice;
        }

        private static int ReadId(byte[] p, int offset) => (p[offset] << 8) | p[offset + 1];

        private static int ReadInt32(byte[] p, int offset) => (ReadId(p, offset) << 16) | ReadId(p, offset + 2);

        #endregion
    }
}
