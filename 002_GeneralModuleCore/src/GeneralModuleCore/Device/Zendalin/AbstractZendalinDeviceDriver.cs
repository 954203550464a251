using System;
using System.IO;
using GeneralModuleCore.Resources;
using GeneralModuleCore.Services;

namespace GeneralModuleCore.Device.Zendalin
{
    /// <summary>
    /// Zendalin message logic (payload check, HDLC stuffing, CRC and command id check, 3 attempts, mode changes),
    /// written once on the hooks that each kind of connection implements.
    /// </summary>
    public abstract class AbstractZendalinDeviceDriver : AbstractZendalinLockDriver
    {
        #region Private members

        private const int NumberOfAttempts = 3;
        private const int MaxPayloadLength = 50;
        private const int OkMessageLength = 7;

        private readonly IHdlcByteStuffingService _hdlcByteStuffingService = new HdlcByteStuffingService();
        private readonly IMessageCrcManager _messageCrcManager = new MessageCrcManager();

        #endregion

        #region Hooks of the connection

        protected abstract bool IsEthernet();

        protected abstract void WriteMessage(byte[] message);

        protected abstract void WriteStringMessage(string stringMessage);

        protected abstract void DiscardBuffers();

        /// <summary>
        /// Writes the message and waits until the response is there.
        /// </summary>
        /// <returns>false when no response came in time</returns>
        protected abstract bool WaitForResponse(Action writeMessage, int responseLength = 0, int customTimeout = 500);

        /// <summary>
        /// Reads the given number of bytes.
        /// </summary>
        protected abstract byte[] ReadMessage(int length);

        /// <summary>
        /// Reads one frame, up to its closing flag.
        /// </summary>
        protected abstract byte[] ReadMessage();

        protected abstract bool IsSimpleMode();

        /// <summary>
        /// Whether a lost connection is opened again before a message is sent.
        /// </summary>
        protected abstract bool ReconnectToDevice();

        protected void ThrowCouldNotRecieveException()
        {
            throw new IOException("Could not receive a message from the device.");
        }

        #endregion

        #region Sending messages and getting response

        protected override bool SendMessageNoResponse(byte[] message, int customTimeout = 500)
        {
            return SendMessage(message, OkMessageLength, customTimeout) is byte[] response && response[3] == 0;
        }

        protected override byte[] SendMessageWithResponse(byte[] message, int responseLength)
        {
            return SendMessage(message, responseLength, 500);
        }

        private byte[] SendMessage(byte[] message, int responseLength, int customTimeout)
        {
            if (message[3] > MaxPayloadLength || !EnsureConnected())
                return null;

            //Byte stuffing - adding supplementary control bytes
            byte[] stuffedMessage = _hdlcByteStuffingService.HdlcByteStuffing(message);

            for (int attempt = 0; attempt < NumberOfAttempts; attempt++)
            {
                try
                {
                    DiscardBuffers();
                    if (!WaitForResponse(() => WriteMessage(stuffedMessage), responseLength, customTimeout))
                        continue;

                    //Byte de-stuffing - removal of the supplementary control bytes
                    byte[] response = _hdlcByteStuffingService.HdlcByteUnstuffing(ReadMessage());

                    if (_messageCrcManager.IsMessageCrcValid(response) && response[2] == message[2])
                        return response;
                }
                catch (Exception)
                {
                    // a timeout or a broken connection: try again
                }
            }

            return null;
        }

        private bool EnsureConnected()
        {
            return IsConnected() || (ReconnectToDevice() && Reconnect());
        }

        #endregion

        #region Technical commands

        protected override bool GoToDfuMode()
        {
            if (!EnsureConnected())
                return false;

            ChangeModeToSimple();
            DiscardBuffers();
            WriteStringMessage(GeneralModuleCoreConstants.ZendalinConstants.GoToDfuMessage);

            //Device leaves for its DFU mode - communication stopped
            return true;
        }

        protected override bool ChangeModeToPro()
        {
            if (!EnsureConnected())
                return false;

            // send GoToPro only if device is in simple mode
            if (IsSimpleMode())
            {
                DiscardBuffers();
                WriteStringMessage(GeneralModuleCoreConstants.ZendalinConstants.GoToProMessage);
            }

            return true;
        }

        protected override bool ChangeModeToSimple()
        {
            if (!EnsureConnected())
                return false;

            if (!IsSimpleMode())
            {
                SendMessageNoResponse(GeneralModuleCoreConstants.ZendalinConstants.ChangeModeToSimpleMessage);
            }

            return true;
        }

        #endregion
    }
}
