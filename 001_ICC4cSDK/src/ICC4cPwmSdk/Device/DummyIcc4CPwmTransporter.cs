/*
 * Stands in for the board. The transporter is built as usual and then talks to a nested driver
 * that answers each Zendalin frame from memory. Until ConnectLocked or ReconnectLocked runs, every
 * send yields null or false. After that, Answer reads the command id from byte 2 and the payload
 * length from byte 3. It updates or reads 4-byte registers and growable byte vectors, both keyed
 * by 16-bit big-endian ids, and returns a frame with the same command id and a valid CRC.
 * Snapshots hold deep copies of both dictionaries and are copied again on load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeneralModuleCore.Device.Zendalin;
using GeneralModuleCore.Services;

namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Transporter used in development mode (<see cref="Utils.Icc4CPwmModuleSdkConstants.IsDevelopment"/>): the real
    /// transporter over a driver that keeps the registers and vectors in memory, so the SDK works without a board.
    /// </summary>
    public class DummyIcc4CPwmTransporter : Icc4CPwmDeviceTransporter
    {
        public DummyIcc4CPwmTransporter() : base(false)
        {
            // Set after the base constructor has run, so every later call of the transporter goes
            // to the in-memory driver.
            Driver = new DummyIcc4CPwmDeviceDriver();
        }

        /// <summary>
        /// Driver that answers every frame from memory: what was written is read back, the rest reads 0; a snapshot keeps a copy.
        /// </summary>
        private class DummyIcc4CPwmDeviceDriver : IIcc4CPwmDeviceDriver
        {
            /// <summary>
            /// Maps a register id to the bytes last written to it. It is not readonly because
            /// loading a snapshot swaps in new dictionaries.
            /// </summary>
            private Dictionary<int, byte[]> _registers = new Dictionary<int, byte[]>();
            private Dictionary<int, byte[]> _vectors = new Dictionary<int, byte[]>();
            /// <summary>
            /// Keyed by the snapshot number in payload byte 0; a second store with the same number
            /// overwrites the first.
            /// </summary>
            private readonly Dictionary<int, (Dictionary<int, byte[]> Registers, Dictionary<int, byte[]> Vectors)> _snapshots =
                new Dictionary<int, (Dictionary<int, byte[]> Registers, Dictionary<int, byte[]> Vectors)>();
            private readonly IMessageCrcManager _messageCrcManager = new MessageCrcManager();
            private bool _isConnected;

            public bool SendMessageNoResponseLocked(byte[] message, int customTimeout = 500) => Answer(message) != null;

            public byte[] SendMessageWithResponseLocked(byte[] message, int responseLength) => Answer(message);

            /// <summary>
            /// The mode changes only report the connection state; no mode is tracked.
            /// </summary>
            public bool ChangeModeToProLocked() => _isConnected;

            public bool ChangeModeToSimpleLocked() => _isConnected;

            public bool GoToDfuModeLocked() => _isConnected;

            public bool ConnectLocked(string portName) => _isConnected = true;

            public void DisconnectLocked() => _isConnected = false;

            public bool IsConnectedLocked() => _isConnected;

            public bool ReconnectLocked() => _isConnected = true;

            private byte[] Answer(byte[] message)
            {
                if (!_isConnected)
                    return null;

                // Frame layout is 7E 00 cmd n payload[n]: with n = 6 the payload is bytes 4 to 9.
                byte[] payload = message.Skip(4).Take(message[3]).ToArray();
                var answer = new List<byte>();
                switch ((ECommandId)message[2])
                {
                    case ECommandId.SetValue:
                        // Two id bytes come first, then four value bytes: payload 00 10 00 00 00
                        // 05 stores 00 00 00 05 under register 0x0010.
                        _registers[ReadUInt16(payload, 0)] = payload.Skip(2).Take(4).ToArray();
                        break;
                    case ECommandId.GetValue:
                        answer.AddRange(Register(ReadUInt16(payload, 0)));
                        break;
                    case ECommandId.SetMultipleValues:
                        // Layout is the count, then count ids, then count 4-byte values: with
                        // count 2 the ids sit at 2 and 4 and the values at 6 and 10.
                        for (int i = 0, count = ReadUInt16(payload, 0); i < count; i++)
                            _registers[ReadUInt16(payload, 2 + 2 * i)] = payload.Skip(2 + 2 * count + 4 * i).Take(4).ToArray();
                        break;
                    case ECommandId.GetMultipleValues:
                        // The answer echoes the count, then gives 4 bytes per register, with
                        // unwritten ones as zeros: two ids give a 10-byte answer.
                        answer.AddRange(payload.Take(2));
                        for (int i = 0; i < ReadUInt16(payload, 0); i++)
                            answer.AddRange(Register(ReadUInt16(payload, 2 + 2 * i)));
                        break;
                    case ECommandId.SetVector:
                        // Payload is id, start index, length byte, then data from byte 5: id
                        // 0x2810, start 3, length 2 grows the vector to at least 5 bytes and
                        // writes bytes 3 and 4.
                        payload.Skip(5).ToArray().CopyTo(Vector(ReadUInt16(payload, 0), ReadUInt16(payload, 2) + payload[4]), ReadUInt16(payload, 2));
                        break;
                    case ECommandId.GetVector:
                        // Growing the vector first makes unwritten bytes read as zeros instead of
                        // giving a short answer.
                        answer.AddRange(Vector(ReadUInt16(payload, 0), ReadUInt16(payload, 2) + payload[4]).Skip(ReadUInt16(payload, 2)).Take(payload[4]));
                        break;
                    case ECommandId.StoreSnapshotConfiguration:
                        _snapshots[payload[0]] = (Copy(_registers), Copy(_vectors));
                        break;
                    case ECommandId.LoadSnapshotConfiguration:
                        // An unknown snapshot number leaves the state unchanged and is still
                        // acknowledged.
                        if (_snapshots.TryGetValue(payload[0], out var snapshot))
                            (_registers, _vectors) = (Copy(snapshot.Registers), Copy(snapshot.Vectors));
                        break;
                }

                // Unknown commands fall through to an empty answer, so Set commands get a 7-byte
                // frame with byte 3 = 0. The two zero bytes hold the place of the CRC.
                byte[] response = new byte[] { 0x7E, 0x00, message[2], (byte)answer.Count }.Concat(answer).Concat(new byte[] { 0, 0, 0x7E }).ToArray();
                // The CRC covers bytes 1 to 3+n and lands at 4+n and 5+n, the layout
                // MessageCrcManager checks.
                _messageCrcManager.CalculateMessageCrc(response).CopyTo(response, 4 + answer.Count);
                return response;
            }

            /// <summary>
            /// Big-endian: bytes 28 10 give 0x2810.
            /// </summary>
            private static int ReadUInt16(byte[] payload, int index) => (payload[index] << 8) | payload[index + 1];

            /// <summary>
            /// Clones each array so a snapshot and the live state share no buffers.
            /// </summary>
            private static Dictionary<int, byte[]> Copy(Dictionary<int, byte[]> values) =>
                values.ToDictionary(pair => pair.Key, pair => (byte[])pair.Value.Clone());

            private byte[] Register(int id) => _registers.TryGetValue(id, out byte[] value) ? value : new byte[4];

            /// <summary>
            /// Array.Resize allocates a new array, so the result is stored back; vectors only grow,
            /// padded with zeros.
            /// </summary>
            private byte[] Vector(int id, int length)
            {
                byte[] vector = _vectors.TryGetValue(id, out byte[] stored) ? stored : new byte[0];
                if (vector.Length < length)
                    Array.Resize(ref vector, length);
                return _vectors[id] = vector;
            }
        }
    }
}
