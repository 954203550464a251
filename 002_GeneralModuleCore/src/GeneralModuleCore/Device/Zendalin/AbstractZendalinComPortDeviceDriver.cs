/*
 * Implements the Zendalin connection hooks over one SerialPort. Connect configures and opens the
 * port and sets _reconnectToDevice, which Disconnect clears after trying to switch the device back
 * to simple mode. While the flag is set, the base class may call Reconnect, which reopens the port
 * with the last settings and switches to pro mode. Sending polls BytesToRead until the expected
 * bytes arrive, and reading collects a frame up to its closing 0x7E flag.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;
using GeneralModuleCore.Resources;

namespace GeneralModuleCore.Device.Zendalin
{
    /// <summary>
    /// Zendalin driver over a serial port (256000 Bd, 8N1, no handshake).
    /// </summary>
    public abstract class AbstractZendalinComPortDeviceDriver : AbstractZendalinDeviceDriver
    {
        #region Private members

        private const byte FrameFlag = 0x7E;

        private readonly SerialPort _comPort = new SerialPort();
        /// <summary>
        /// Set from the outcome of Open in Connect and cleared by Disconnect.
        /// </summary>
        private bool _reconnectToDevice;

        #endregion

        #region Connectivity methods

        /// <summary>
        /// Any exception from Open is reported as false; the device mode is not changed here.
        /// </summary>
        protected override bool Connect(string portName)
        {
            ConfigureSerialPort(portName);
            try
            {
                _comPort.Open();
                return _reconnectToDevice = _comPort.IsOpen;
            }
            catch (Exception)
            {
                return false;
            }
        }

        protected override void Disconnect()
        {
            try
            {
                // The mode change needs an open port; the finally block closes the port even when
                // the change throws.
                if (_comPort.IsOpen)
                {
                    ChangeModeToSimple();
                }
            }
            finally
            {
                _comPort.Close();
                _reconnectToDevice = false;
            }
        }

        protected override bool IsConnected()
        {
            return _comPort.IsOpen;
        }

        /// <summary>
        /// Reuses the port name and settings from the last ConfigureSerialPort call.
        /// </summary>
        protected override bool Reconnect()
        {
            if (_comPort.IsOpen)
                return true;

            try
            {
                _comPort.Open();

                //Change device mode after reconnect
                ChangeModeToPro();
                return _comPort.IsOpen;
            }
            catch (Exception)
            {
                return false;
            }
        }

        protected override bool ReconnectToDevice() => _reconnectToDevice;

        #endregion

        #region Hooks of the connection

        protected override bool IsEthernet()
        {
            return false;
        }

        protected override void WriteMessage(byte[] message)
        {
            _comPort.Write(message, 0, message.Length);
        }

        protected override void WriteStringMessage(string stringMessage)
        {
            _comPort.Write(stringMessage);
        }

        protected override void DiscardBuffers()
        {
            _comPort.DiscardInBuffer();
            _comPort.DiscardOutBuffer();
        }

        protected override bool WaitForResponse(Action writeMessage, int responseLength = 0, int customTimeout = 500)
        {
            writeMessage();

            var stopwatch = Stopwatch.StartNew();
            // Polls every 1 ms until at least responseLength bytes, and at least one, are
            // buffered. For example, responseLength 7 with the 500 ms default fails once more than
            // 500 ms pass with fewer than 7 bytes.
            while (_comPort.BytesToRead < Math.Max(responseLength, 1))
            {
                if (stopwatch.ElapsedMilliseconds > customTimeout)
                    return false;
                Thread.Sleep(1);
            }

            return true;
        }

        protected override byte[] ReadMessage(int length)
        {
            var response = new byte[length];
            for (int read = 0; read < length;)
            {
                // Read can return fewer bytes than asked for, hence the loop; each call throws
                // after the 1000 ms ReadTimeout.
                read += _comPort.Read(response, read, length - read);
            }

            return response;
        }

        protected override byte[] ReadMessage()
        {
            // The opening flag is read before the loop, so the loop's check for the closing flag
            // does not stop on it.
            var response = new List<byte> { (byte)_comPort.ReadByte() };
            do
            {
                int value = _comPort.ReadByte();
                // ReadByte returns -1 at end of stream; a read timeout throws on its own.
                if (value < 0) ThrowCouldNotRecieveException();
                response.Add((byte)value);
            } while (response[response.Count - 1] != FrameFlag);

            return response.ToArray();
        }

        protected override bool IsSimpleMode()
        {
            DiscardBuffers();
            string startAnswer = GeneralModuleCoreConstants.ZendalinConstants.StartAnswer;
            if (!WaitForResponse(() => WriteStringMessage(GeneralModuleCoreConstants.ZendalinConstants.StartMessage), startAnswer.Length))
                return false;

            // Only the answer's length is used; reading it clears it from the input buffer before
            // the next frame.
            ReadMessage(startAnswer.Length);
            return true;
        }

        #endregion

        private void ConfigureSerialPort(string portName)
        {
            if (_comPort.IsOpen)
                _comPort.Close();

            _comPort.PortName = portName;
            _comPort.DataBits = 8;
            _comPort.Parity = Parity.None;
            _comPort.StopBits = StopBits.One;
            _comPort.Handshake = Handshake.None;
            _comPort.BaudRate = 256000;
            // Bounds each Read and ReadByte call.
            _comPort.ReadTimeout = 1000;
        }
    }
}
