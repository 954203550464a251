using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GeneralModuleCore.Device.Errors;
using GeneralModuleCore.Resources;
using GeneralModuleCore.Services;
using ICC4cPwmSdk.Device;
using ICC4cPwmSdk.Device.Errors;
using ICC4cPwmSdk.Device.Registers;
using ICC4cPwmSdk.Dtos;
using Xunit;

namespace ICC4cSdk.Tests
{
    /// <summary>
    /// The rules, branches and error paths the jobs rest on.
    /// </summary>
    public class SdkErrorPathTests : IClassFixture<BoardConnection>
    {
        /// <summary>
        /// Shared with the other tests of this class through the fixture, so register values
        /// written here stay on the board for them.
        /// </summary>
        private readonly ICC4cPwmSdkDeviceController _sdk;
        private static readonly Channel0Registers Ch0 = new Channel0Registers();

        public SdkErrorPathTests(BoardConnection board)
        {
            _sdk = board.Sdk;
        }

        /// <summary>
        /// Reads a register by the numeric value of its enum member and returns the board's raw
        /// value as an int.
        /// </summary>
        private int RawInt(Enum register) => BoardConnection.ToInt(_sdk.GetValue(Convert.ToInt32(register)));

        [Fact]
        public void ChannelUsesItsRegisterSetAndVectorBlock()
        {
            const EChannel channel = EChannel.Channel2;
            IIcc4CPwmRegisters registers = new Channel2Registers();
            float[] values = { 1f, -2f, 3.5f, 4f, 0.25f };
            const int startIndex = 2;

            // Each channel gets a different diopter (3.5 for Channel2), so a write that landed on
            // another channel's register would not match.
            _sdk.StaticValue.SetDiopter(channel, 1.5f + (int)channel);
            _sdk.ArbitraryVector.SetVectorValues(channel, values, startIndex);

            Assert.Equal(1.5f + (int)channel, BoardConnection.ToFloat(_sdk.GetValue((int)registers.InputStageStaticInputFocalPower)));
            // channel n keeps its points in block n of the memory, from the required start index on
            int firstPoint = (int)channel * values.Length + startIndex;
            // With Channel2, five values and start index 2, the start is 12 and the end is 17,
            // that is the start plus the number of values.
            Assert.Equal(new[] { firstPoint, firstPoint + values.Length },
                new[] { RawInt(registers.InputStageVectorPatternStartIndex), RawInt(registers.InputStageVectorPatternEndIndex) });
            // The memory is addressed in bytes, four per float, so this case reads from offset 48
            // with length 20.
            Assert.Equal(BoardConnection.ToBytes(values), _sdk.GetVector((int)EIcc4CRegisters.VectorPatternMemory, 4 * firstPoint, 4 * values.Length));
            Assert.Equal(values, _sdk.ArbitraryVector.GetVectorValues(channel));
        }

        [Fact]
        public void ReadBackMapsBoardValuesOntoSdkStates()
        {
            _sdk.ControlModeStage.SetActiveSystem(EIcc4cControlModeSystems.PID, EChannel.Channel0);
            // The board stores the channel's own PID id from its register set, not the enum value.
            Assert.Equal((int)Ch0.ControlModeStagePIDId, RawInt(Ch0.ControlModeStageSystem));
            Assert.Equal(EIcc4cControlModeSystems.PID, _sdk.ControlModeStage.GetActiveSystem(EChannel.Channel0));

            // values the SDK does not know fall back to a default
            _sdk.SetValue((int)Ch0.ControlModeStageSystem, 0x7777);
            _sdk.SetValue((int)Ch0.InputSignalStageSystem, 0x7777);
            _sdk.SetValue((int)Ch0.InputStageVectorPatternExternalTrigger, 3);
            Assert.Equal(EIcc4cControlModeSystems.CurrentMode, _sdk.ControlModeStage.GetActiveSystem(EChannel.Channel0));
            Assert.Equal(EInputSignalStageSystem.StaticInput, _sdk.InputStage.GetActiveSystem(EChannel.Channel0));
            Assert.Equal(EExternalTriggerType.Disabled, _sdk.ArbitraryVector.GetExternalTrigger(EChannel.Channel0));

            // the stair number is written for a staircase only
            _sdk.SignalGenerator.SetSignalGeneratorValues(EChannel.Channel0,
                new SignalGeneratorParametersDto(1f, 1f, 0f, 0f, ESignalGeneratorShape.Staircase, false, EICC4cPwmUnitType.Current, 0.5f, 6));
            _sdk.SignalGenerator.SetSignalGeneratorValues(EChannel.Channel0,
                new SignalGeneratorParametersDto(1f, 1f, 0f, 0f, ESignalGeneratorShape.Sinusoidal, false, EICC4cPwmUnitType.Current, 0.5f, 2));
            // Reading 6 shows that the sinusoid's stair number 2 was not written.
            Assert.Equal(6, _sdk.SignalGenerator.GetSignalGeneratorValues(EChannel.Channel0).StairsNubmer);

            // an MCU overload counter above 0 adds the MCU overload to the device status
            _sdk.SetValue((int)EIcc4CRegisters.McuOverloadCounter, 2);
            Assert.IsType<McuOverload>(_sdk.Status.GetDeviceStatus().Single());
            // Cleared again so the overload does not show in the status other tests read from the
            // shared board.
            _sdk.SetValue((int)EIcc4CRegisters.McuOverloadCounter, 0);
            Assert.Empty(_sdk.Status.GetDeviceStatus());
        }

        [Fact]
        public void ArgumentChecksThrow()
        {
            // Bad arguments throw ArgumentOutOfRangeException, unlike board failures, which return
            // -1, NaN, false or null.
            Assert.Throws<ArgumentOutOfRangeException>(() => _sdk.LoggerFeatures.SetLoggedRegisterAddress(6, 0x1000));
            Assert.Throws<ArgumentOutOfRangeException>(() => _sdk.LoggerFeatures.ReadLoggerRegisterLog(0, -1, 10));
            Assert.Throws<ArgumentOutOfRangeException>(() => _sdk.LoggerFeatures.ReadLoggerRegisterLog(0, 0, 5001));
            Assert.Throws<ArgumentOutOfRangeException>(() => _sdk.LoggerFeatures.ReadLoggerRegisterLog(0, 5000, 4000));
            Assert.Throws<ArgumentOutOfRangeException>(() => _sdk.HallFeedback.SensorTransformMatrix(EChannel.Channel0, new float[15]));
        }

        public enum EFaultyAnswer
        {
            WrongCrc,
            WrongCommandId
        }

        [Theory]
        [InlineData(EFaultyAnswer.WrongCrc)]
        [InlineData(EFaultyAnswer.WrongCommandId)]
        public void FaultyAnswersGiveTheSdksFailureValues(EFaultyAnswer answer)
        {
            using (var board = new FakeBoard(answer))
            {
                var sdk = new ICC4cPwmSdkDeviceController(true);
                // Connecting succeeds because the fake answers the start message; the faults show
                // only on later frames.
                Assert.True(sdk.Connect(FakeBoard.Address, BoardStandIn.Port));

                // Each failed read or write returns the SDK's failure value for its type, and the
                // status reports the board as not responding.
                Assert.Equal(-1, sdk.Status.GetBoardFirmwareId());
                // float.Equals counts NaN as equal to NaN, so Assert.Equal can check it where ==
                // could not.
                Assert.Equal(float.NaN, sdk.StaticValue.GetDiopter(EChannel.Channel1));
                Assert.Equal(-1, sdk.SnapshotManager.ReadStartupSnapshotNumber());
                Assert.False(sdk.SetValue(0x1007, 0));
                Assert.False(sdk.SnapshotManager.SaveSnapshot(1));
                Assert.Null(sdk.GetElectronicSerialNumber());
                Assert.Null(sdk.Status.GetFirmwareSerialNumber());
                Assert.Null(sdk.SignalGenerator.GetSignalGeneratorValues(EChannel.Channel0));
                Assert.IsType<DeviceNotResponding>(sdk.Status.GetDeviceStatus().Single());

                // Disconnecting closes the client, so the fake's read loop ends on a zero-byte
                // read; stopping the listener alone leaves the accepted client open.
                sdk.Disconnect();
            }
        }

        [Fact]
        public void SilentBoardGivesTheSdksFailureValue()
        {
            // A null answer makes the fake drop every frame, so the SDK gets no answer at all.
            using (var board = new FakeBoard(null))
            {
                var sdk = new ICC4cPwmSdkDeviceController(true);
                Assert.True(sdk.Connect(FakeBoard.Address, BoardStandIn.Port));

                Assert.Equal(-1, sdk.Status.GetBoardFirmwareId());

                sdk.Disconnect();
            }
        }

        /// <summary>
        /// A board of the test's own on another loopback address: it answers the start message, and each frame with
        /// the stand-in's answer spoiled (or not at all).
        /// </summary>
        private sealed class FakeBoard : IDisposable
        {
            /// <summary>
            /// Any 127.x.x.x address is loopback, so this needs no network setup.
            /// </summary>
            public const string Address = "127.0.0.5";
            private readonly TcpListener _listener = new TcpListener(IPAddress.Parse(Address), BoardStandIn.Port);
            private readonly EFaultyAnswer? _answer;
            private readonly Icc4cBoard.Board _board = new Icc4cBoard.Board();
            private readonly HdlcByteStuffingService _hdlc = new HdlcByteStuffingService();
            private readonly MessageCrcManager _crc = new MessageCrcManager();

            public FakeBoard(EFaultyAnswer? answer)
            {
                _answer = answer;
                _listener.Start();
                // Runs in the background, so a blocked accept or read cannot keep the test process
                // alive.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            private void Serve()
            {
                try
                {
                    // Serves one client only; a second connect is never accepted.
                    using (TcpClient client = _listener.AcceptTcpClient())
                    {
                        NetworkStream stream = client.GetStream();
                        var chunk = new byte[1024];
                        int read;
                        while ((read = stream.Read(chunk, 0, chunk.Length)) > 0)
                        {
                            // Each read is handled as one whole message, so frames must arrive one
                            // per read and within 1024 bytes.
                            byte[] message = chunk.Take(read).ToArray();
                            if (Encoding.ASCII.GetString(message).Contains(GeneralModuleCoreConstants.ZendalinConstants.StartMessage))
                                stream.Write(Encoding.ASCII.GetBytes(GeneralModuleCoreConstants.ZendalinConstants.StartAnswer));
                            else if (message[0] == 0x7E && _answer != null)
                                stream.Write(_hdlc.HdlcByteStuffing(Spoil(_board.HandleFrame(_hdlc.HdlcByteUnstuffing(message)))));
                        }
                    }
                }
                catch (Exception e) when (e is SocketException || e is System.IO.IOException || e is ObjectDisposedException)
                {
                }
            }

            /// <summary>
            /// WrongCrc flips a bit near the frame end and keeps the old CRC. WrongCommandId flips
            /// a bit of byte 2 and writes a new CRC from Length-3 on, so the altered byte is the
            /// only fault.
            /// </summary>
            private byte[] Spoil(byte[] frame)
            {
                if (_answer == EFaultyAnswer.WrongCrc)
                {
                    // XOR with 1 changes any byte value, so the answer always differs from the
                    // good one.
                    frame[frame.Length - 2] ^= 0x01;
                    return frame;
                }
                frame[2] ^= 0x01;
                _crc.CalculateMessageCrc(frame).CopyTo(frame, frame.Length - 3);
                return frame;
            }

            public void Dispose()
            {
                // Makes a pending accept throw, which ends Serve, and frees the port for the next
                // test.
                _listener.Stop();
            }
        }
    }
}
