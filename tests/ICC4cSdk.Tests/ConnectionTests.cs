using System.Diagnostics;
using System.Threading;
using ICC4cPwmSdk.Device;
using ICC4cPwmSdk.Dtos;
using Xunit;

namespace ICC4cSdk.Tests
{
    /// <summary>
    /// Job A1/B: the facades connect to the board stand-in over Ethernet and over a serial port.
    /// </summary>
    public class ConnectionTests
    {
        [Fact]
        public void MultiChannelFacadeConnectsOverEthernet()
        {
            BoardStandIn.EnsureStarted();
            var sdk = new ICC4cPwmSdkDeviceController(true);

            Assert.True(sdk.Connect(BoardStandIn.Address, BoardStandIn.Port));
            Assert.True(sdk.ChangeModeToPro());
            Assert.Equal("ICC4C001", sdk.GetElectronicSerialNumber());
            Assert.Equal(2, sdk.Status.GetBoardFirmwareMajorVersion());
            Assert.Equal(7, sdk.Status.GetBoardFirmwareMinorVersion());
            Assert.Equal(new[] { EConnectedDeviceType.ECM, EConnectedDeviceType.DISCONNECTED, EConnectedDeviceType.DISCONNECTED, EConnectedDeviceType.DISCONNECTED }, sdk.GetConnectedDeviceTypes());
            Assert.True(sdk.IsConnected());

            // a reconnect while connected finds the board still in pro mode
            Assert.True(sdk.Reconnect());
            Assert.Equal("ICC4C001", sdk.GetElectronicSerialNumber());

            // back to simple mode and to pro mode again
            Assert.True(sdk.ChangeModeToSimple());
            Assert.True(sdk.ChangeModeToPro());
            Assert.Equal(7, sdk.Status.GetBoardFirmwareMinorVersion());

            // the board leaves for its DFU mode and closes the connection; a reconnect opens it again
            Assert.True(sdk.GoToDfuMode());
            Thread.Sleep(200);
            Assert.False(sdk.IsConnected());
            Assert.True(sdk.Reconnect());
            Assert.True(sdk.ChangeModeToPro());
            Assert.Equal("ICC4C001", sdk.GetElectronicSerialNumber());

            sdk.Disconnect();
            Assert.False(sdk.IsConnected());
        }

        [Fact]
        public void SingleChannelFacadeConnectsOverSerialPort()
        {
            using (Process socat = BoardStandIn.LinkSerialPort(10))
            {
                try
                {
                    var sdk = new Icc1cSdkDeviceController();

                    // 10 opens COM10, the link LinkSerialPort(10) made in the working directory.
                    Assert.True(sdk.Connect(10));
                    Assert.Equal("ICC4C001", sdk.GetElectronicSerialNumber());
                    Assert.Equal(2, sdk.GetBoardFirmwareMajorVersion());

                    sdk.Disconnect();
                    Assert.False(sdk.IsConnected());
                }
                finally
                {
                    // Killing in finally stops the relay and its port even when an assertion
                    // fails.
                    socat.Kill();
                }
            }
        }

        [Fact]
        public void RefusedConnectionAnswersFalse()
        {
            Assert.False(new ICC4cPwmSdkDeviceController(true).Connect("127.0.0.2", 5000));
            Assert.False(new ICC4cPwmSdkDeviceController().Connect(99));
        }
    }
}
