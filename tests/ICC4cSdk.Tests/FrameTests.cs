using System.Collections.Generic;
using System.Linq;
using GeneralModuleCore.Device;
using GeneralModuleCore.Device.Zendalin;
using GeneralModuleCore.Services;
using Xunit;

namespace ICC4cSdk.Tests
{
    /// <summary>
    /// The frame rules every job rests on: what the transporter base builds is framed, stuffed and checked.
    /// </summary>
    public class FrameTests
    {
        private readonly IHdlcByteStuffingService _stuffing = new HdlcByteStuffingService();
        private readonly IMessageCrcManager _crc = new MessageCrcManager();

        public class RecordingDriver : IZendalinDeviceDriver
        {
            public readonly List<byte[]> Messages = new List<byte[]>();
            public bool SendMessageNoResponseLocked(byte[] message, int customTimeout = 500) { Messages.Add(message); return true; }
            public byte[] SendMessageWithResponseLocked(byte[] message, int responseLength) { Messages.Add(message); return null; }
            public bool ChangeModeToProLocked() => true;
            public bool ChangeModeToSimpleLocked() => true;
            public bool GoToDfuModeLocked() => true;
            public bool ConnectLocked(string portName) => true;
            public void DisconnectLocked() { }
            public bool IsConnectedLocked() => true;
            public bool ReconnectLocked() => true;
        }

        private class FrameTransporter : AbstractZendalinDeviceTransporter<RecordingDriver, RecordingDriver>
        {
        }

        private static byte[] BuildSetVectorFrame(params byte[] payload)
        {
            var transporter = new FrameTransporter();
            transporter.SetDeviceEepromBytes(0x0102, payload);
            return transporter.Driver.Messages.Single();
        }

        [Fact]
        public void BuiltFrameHasItsLayoutAndValidCrc()
        {
            byte[] frame = BuildSetVectorFrame(0x7E, 0x11, 0x7D, 0x22);

            // 7E 00 cmd n | id(2) index(2) len(1) data | crc crc 7E
            Assert.Equal(new byte[] { 0x7E, 0x00, 0x14, 9, 0x21, 0x00, 0x01, 0x02, 4, 0x7E, 0x11, 0x7D, 0x22 }, frame.Take(13));
            Assert.Equal(0x7E, frame[^1]);
            Assert.True(_crc.IsMessageCrcValid(frame));
        }

        [Fact]
        public void ChangedByteFailsCrc()
        {
            byte[] frame = BuildSetVectorFrame(1, 2, 3, 4);
            frame[10] ^= 0x01;

            Assert.False(_crc.IsMessageCrcValid(frame));
            Assert.False(_crc.IsMessageCrcValid(frame.Take(8).ToArray()));
        }

        [Fact]
        public void FlagAndEscapeBytesAreEscapedAndRestored()
        {
            byte[] frame = { 0x7E, 0x00, 0x7E, 0x7D, 0x05, 0x7E };

            byte[] stuffed = _stuffing.HdlcByteStuffing(frame);

            Assert.Equal(new byte[] { 0x7E, 0x00, 0x7D, 0x5E, 0x7D, 0x5D, 0x05, 0x7E }, stuffed);
            Assert.Equal(frame, _stuffing.HdlcByteUnstuffing(stuffed));
        }
    }
}
