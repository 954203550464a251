/*
 * Drives a device over one serial port, byte-stuffing each frame before writing it and unstuffing
 * replies as they are read. Every send checks the payload length byte first and reopens the port
 * if it is closed. It then either waits for a 7-byte acknowledgement or makes up to three
 * write-and-read attempts until the echoed command byte matches, checking the CRC afterwards.
 * Opening the port switches the device into pro mode and closing it switches back to simple mode.
 * Pro mode is detected by whether a status query gets a valid reply. Failures come back as false
 * or null rather than as exceptions.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Serialization.Formatters;
using GeneralModuleCore.Resources;
using GeneralModuleCore.Services;
using OptoProductModuleApi.Device;

namespace GeneralModuleCore.Device
{
    public abstract class AbstractZendalinDeviceDriver : AbstractZendalinLockDriver
    {
        #region Private members
        /// <summary>
        /// The one port instance for this driver: Connect reconfigures it, EnsureComPortOpen
        /// reopens it, and every send and mode switch writes through it.
        /// </summary>
        private System.IO.Ports.SerialPort _comPort = new System.IO.Ports.SerialPort();
        private IHdlcByteStuffingService _hdlcByteStuffingService = new HdlcByteStuffingService();
        private IMessageCrcManager _messageCrcManager = new MessageCrcManager();

        #endregion
        #region Private methods

        #region Sending messages and getting response

        /// <summary>
        /// Returns true only when the device answers with a 7-byte acknowledgement whose command
        /// byte matches, whose payload length byte is zero and whose CRC is valid. If the length
        /// check or opening the port fails, it returns false before writing anything.
        /// </summary>
        protected override bool SendMessageNoResponse(byte[] message)
        {
            // A fixed 5 ms pause before every send, so back-to-back commands are spaced at least
            // that far apart.
            System.Threading.Thread.Sleep(5);

            if (!IsPayloadLengthValid(message))
                return false;

            EnsureComPortOpen();

            if (!_comPort.IsOpen)
                return false;

            // Drops stale bytes so the 7 bytes read next belong to the reply to this frame.
            DiscardBuffers();

            //Byte stuffing - adding supplementary control bytes
            message = _hdlcByteStuffingService.HdlcByteStuffing(message);

            _comPort.Write(message, 0, message.Length);

            // The stuffed frame is passed, so the byte 2 that is compared is the one from the
            // frame as written.
            return GetOkMessage(message);
        }

        private bool GetOkMessage(byte[] message)
        {
            // Each Read below can still block up to the 1000 ms ReadTimeout, and a timeout
            // exception ends in false through the catch.
            System.Threading.Thread.Sleep(10);
            const int okMessageLength = 7;

            var recBuff = new byte[okMessageLength];
            try
            {
                // Read may return fewer bytes than asked for, so it loops until all 7 have
                // arrived.
                for (int read = 0; read < okMessageLength;)
                {
                    read += _comPort.Read(recBuff, read, okMessageLength - read);
                }
                return IsOkMessageValid(message, recBuff);
            }
            catch
            {
                return false;
            }
        }

        private bool IsOkMessageValid(byte[] message, byte[] response)
        {
            // An acknowledgement echoes the command id in byte 2 and carries a zero payload length
            // in byte 3.
            return response[2] == message[2] && response[3] == 0 &&
                    _messageCrcManager.IsMessageCrcValid(response);
        }
        private bool IsPayloadLengthValid(byte[] message)
        {
            // Byte 3 holds the payload length; frames announcing more than 50 payload bytes are
            // refused before anything is sent.
            return message[3] <= 50;
        }

        /// <summary>
        /// Returns an unstuffed response of responseLength bytes, or null when the length check,
        /// port, read, CRC or command echo fails. Buffers are discarded inside TryToGetResponse on
        /// each attempt.
        /// </summary>
        protected override byte[] SendMessageWithResponse(byte[] message, int responseLength)
        {
            System.Threading.Thread.Sleep(5);

            if (!IsPayloadLengthValid(message))
                return null;

            EnsureComPortOpen();

            if (!_comPort.IsOpen)
                return null;

            //Byte stuffing - adding supplementary control bytes 
            message = _hdlcByteStuffingService.HdlcByteStuffing(message);

            var response = TryToGetResponse(message, responseLength, 3);
            if (response == null || !_messageCrcManager.IsMessageCrcValid(response))
            {
                return null;
            }
            if (!IsResponseValid(message, response))
            {
                return null;
            }

            return response;
        }
        
        private bool IsResponseValid(byte[] message, byte[] response)
        {
            return response[2] == message[2];
        }
        /// <summary>
        /// The buffer starts zeroed, so the loop runs while the echoed command byte differs from
        /// the sent one and attempts remain. When attempts run out, the last mismatching buffer is
        /// returned and the caller rejects it. Any read exception, including a timeout, returns
        /// null at once without using the remaining attempts.
        /// </summary>
        private byte[] TryToGetResponse(byte[] message, int responseLength, int numberOfAttempts)
        {
            var response = new byte[responseLength];
            while (response[2] != message[2])
            {
                if (numberOfAttempts == 0)
                {
                    break;
                }

                DiscardBuffers();
                _comPort.Write(message, 0, message.Length);
                System.Threading.Thread.Sleep(10);

                try
                {
                    for (int read = 0; read < responseLength;)
                    {
                        read += _comPort.Read(response, read, responseLength - read);
                    }

                    //Byte de-stuffing - removal of the supplementary control bytes
                    int specialCharactersNumber;
                    // GetRemainingBytesOfResponse treats this result as shorter than
                    // responseLength by specialCharactersNumber and reads that many further bytes
                    // still pending on the port.
                    response = _hdlcByteStuffingService.HdlcByteUnstuffing(response, out specialCharactersNumber);

                    //Additional byte de-stuffing, if necessary
                    if (specialCharactersNumber > 0)
                    {
                        response = GetRemainingBytesOfResponse(responseLength, specialCharactersNumber, response);
                    }
                }
                catch
                {
                    return null;
                }

                numberOfAttempts--;
            }

            return response;
        }
        /// <summary>
        /// Reads specialCharacters more bytes, unstuffs them, and recurses if they also contained
        /// escapes. It then copies the unstuffed prefix followed by the extra bytes into a
        /// responseLength array. Example: responseLength 15 with 2 escapes gives 13 bytes; 2 more
        /// are read, making 15. The copy relies on the prefix being exactly responseLength minus
        /// specialCharacters long, and read exceptions reach the caller's catch.
        /// </summary>
        private byte[] GetRemainingBytesOfResponse(int responseLength, int specialCharacters, byte[] response)
        {
            var lostResponse = new byte[specialCharacters];

            for (int read = 0; read < specialCharacters;)
            {
                read += _comPort.Read(lostResponse, read, specialCharacters - read);
            }

            int specialCharactersRemaining;
            lostResponse = _hdlcByteStuffingService.HdlcByteUnstuffing(lostResponse,
                out specialCharactersRemaining);
            if (specialCharactersRemaining > 0)
            {
                lostResponse = GetRemainingBytesOfResponse(specialCharacters, specialCharactersRemaining, lostResponse);
            }
            var reconstructedResponse = new byte[responseLength];
            Array.Copy(response, 0, reconstructedResponse, 0, response.Length);
            Array.Copy(lostResponse, 0, reconstructedResponse, response.Length,
                specialCharacters);

            return reconstructedResponse;
        }
        private void DiscardBuffers()
        {
            _comPort.DiscardInBuffer();
            _comPort.DiscardOutBuffer();
        }

        #endregion

        #region Connectivity methods
        /// <summary>
        /// Closes and reconfigures the port before opening it, and returns false instead of
        /// throwing when opening fails. Unlike Reconnect, it does not switch modes.
        /// </summary>
        protected override bool Connect(string portName)
        {
            ConfigureSerialPort(portName);
            try
            {
                _comPort.Open();
                return _comPort.IsOpen;
            }
            catch (Exception)
            {
                return false;
            }
        }
        protected override void Disconnect()
        {
            if (_comPort.IsOpen)
            {
                // Simple mode is set while the port is still open, since the command travels over
                // it.
                ChangeModeToSimple();
                _comPort.Close();
            }
        }
        protected override bool IsConnected()
        {
            return _comPort.IsOpen;
        }
        /// <summary>
        /// Reopens with the settings from the last ConfigureSerialPort and switches to pro mode. An
        /// already open port returns true without touching the mode.
        /// </summary>
        protected override bool Reconnect()
        {
            if (!_comPort.IsOpen)
            {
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
            return true;
        }
        #endregion

        #region Technical commands
        /// <summary>
        /// Switches to simple mode, then writes the DFU command directly without stuffing or
        /// waiting for a reply, and returns true once it is written.
        /// </summary>
        protected override bool GoToDfuMode()
        {
            EnsureComPortOpen();

            if (_comPort.IsOpen)
            {
                ChangeModeToSimple();
                DiscardBuffers();
                _comPort.Write(GeneralModuleCoreConstants.GoToDfuMessage);

                //Device disconnected from USB - communication stopped
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true whenever the port is open, even if the switch is not acknowledged; the
        /// pro-mode command is written raw, bypassing stuffing and the acknowledgement read.
        /// </summary>
        protected override bool ChangeModeToPro()
        {
            EnsureComPortOpen();

            //Send message to change device mode from simple to pro
            if (_comPort.IsOpen)
            {
                // send GoTOProMode command only if device is in simple mode
                if (!IsProModeEnabled())
                {
                    DiscardBuffers();
                    _comPort.Write(GeneralModuleCoreConstants.GoToProModeWithCrcMessage);
                }

                return true;
            }
            return false;
        }
        /// <summary>
        /// The simple-mode command goes through SendMessageNoResponse, but its result is ignored;
        /// true only means the port is open.
        /// </summary>
        protected override bool ChangeModeToSimple()
        {
            EnsureComPortOpen();

            //Send message to change device mode from pro to simple
            if (_comPort.IsOpen)
            {
                if (IsProModeEnabled())
                {
                    SendMessageNoResponse(GeneralModuleCoreConstants.ChangeModeToSimpleMessage);
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Any valid 15-byte reply counts as pro mode, while a timeout, bad CRC or wrong echo
        /// counts as simple mode.
        /// </summary>
        private bool IsProModeEnabled()
        {
            var responseBytes = SendMessageWithResponse(
                                        GeneralModuleCoreConstants.IsProModeEnabledMessage, 15);

            return responseBytes != null;
        }

        /// <summary>
        /// Reconnect calls ChangeModeToPro, which calls back here, but the port is open by then so
        /// the chain stops.
        /// </summary>
        private void EnsureComPortOpen()
        {
            if (!_comPort.IsOpen)
                Reconnect();
        }
        #endregion
        /// <summary>
        /// Sets 8 data bits, no parity, one stop bit and no handshake at 256000 baud. The 1000 ms
        /// ReadTimeout makes a silent device raise a timeout, which the send paths turn into false
        /// or null.
        /// </summary>
        private void ConfigureSerialPort(string portName)
        {
            if (_comPort.IsOpen)
                _comPort.Close();

            _comPort.PortName = portName;
            _comPort.DataBits = 8;
            _comPort.Parity = System.IO.Ports.Parity.None;
            _comPort.StopBits = System.IO.Ports.StopBits.One;
            _comPort.Handshake = System.IO.Ports.Handshake.None;
            _comPort.BaudRate = 256000;
            _comPort.ReadTimeout = 1000;
        }


        #endregion
    }
}
