using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;

using GeneralModuleCore.Resources;

namespace GeneralModuleCore.Device.ElE4
{
    /// <summary>
    /// Class used for ElE4 device driver operations.
    /// </summary>
    public abstract class AbstractElE4DeviceDriver : AbstractElE4LockDriver
    {
        #region Private Fields

        /// <summary>
        /// CRC16IBM calculator
        /// </summary>
        private CRC16IBM CRC16IBMCalculator = new CRC16IBM();

        /// <summary>
        /// A serial port object.
        /// </summary>
        private readonly SerialPort _comPort = new SerialPort();

        /// <summary>
        /// An object used to handle reading.
        /// </summary>
        private readonly object _readingLock = new object();

        /// <summary>
        /// Expected length of incoming message
        /// </summary>
        private int _responseLength;

        #endregion Private Fields

        /// <summary>
        /// Logs the exception that the driver catches.
        /// </summary>
        /// <param name="exception">Exception to be logged.</param>
        protected abstract void LogException(Exception exception);

        protected override byte[] SendCommandWithResponse(string command, int responseLength)
        {
            // Returns null when the port is closed. Otherwise it makes up to three attempts and
            // returns the buffer even if every attempt failed.
            return _comPort.IsOpen
                ? TryToGetResponse(AddCrc(GeneralModuleCoreConstants.StringToByteArray(command)), responseLength, numberOfAttempts: 3)
                : null;
        }

        protected override byte[] SendCommandWithResponse(byte[] command, int responseLength)
        {
            return _comPort.IsOpen
                ? TryToGetResponse(AddCrc(command), responseLength, numberOfAttempts: 3)
                : null;
        }

        /// <summary>
        /// Tries to get the response.
        /// </summary>
        /// <param name="message">Message which will be sent to a device.</param>
        /// <param name="responseLength">The expected response length.</param>
        /// <param name="numberOfAttempts">Number of attempts until timeout.</param>
        private byte[] TryToGetResponse(byte[] message, int responseLength, int numberOfAttempts)
        {
            // An all-zero buffer counts as "no reply yet". A genuine all-zero reply is retried
            // until attempts run out and is then returned as zeros.
            byte[] response = new byte[responseLength];
            while (response.SequenceEqual(new byte[responseLength]))
            {
                if (numberOfAttempts == 0)
                {
                    break;
                }

                // Drops stale bytes from an earlier exchange, so the read lines up with this
                // reply.
                DiscardBuffers();

                // With zero length nothing is awaited. The message is written once and an empty
                // array is returned.
                if (responseLength == 0)
                {
                    WriteMessage(message);

                    break;
                }

                // A 500 ms timeout costs one attempt and resends the message.
                if (!WaitForResponse(() => WriteMessage(message), responseLength))
                {
                    numberOfAttempts--;

                    continue;
                }

                try
                {
                    // Bytes that Read does not fill stay zero. An exception, including the 1000 ms
                    // read timeout, is logged and still costs an attempt.
                    ReadMessage(response, responseLength);
                }
                catch (Exception exception)
                {
                    LogException(exception);
                }

                numberOfAttempts--;
            }

            return response;
        }

        /// <summary>
        /// Sets the driver into waiting state until data received, or timeout occurs.
        /// </summary>
        /// <param name="writeMessage">The action used to write a message to a device.</param>
        /// <param name="responseLength">The expected response length.</param>
        /// <returns>true if data successfully received, false if timeout occurs.</returns>
        private bool WaitForResponse(Action writeMessage, int responseLength = 0)
        {
            // Writing and setting _responseLength happen under the lock. DataReceived must take
            // the same lock, so it can only test BytesToRead after Wait has released it, always
            // against the current length.
            lock (_readingLock)
            {
                writeMessage();
                _responseLength = responseLength;

                // Returns false when no pulse arrives within 500 ms.
                return Monitor.Wait(_readingLock, millisecondsTimeout: 500);
            }
        }

        /// <summary>
        /// Writes the message to a serial port.
        /// </summary>
        /// <param name="message">Message which will be sent to a device.</param>
        private void WriteMessage(byte[] message)
        {
            _comPort.Write(message, 0, message.Length);
        }

        /// <summary>
        /// Reads the message from serial port buffer.
        /// </summary>
        /// <param name="response">A field where the response will be written.</param>
        /// <param name="responseLength">The expected response length.</param>
        private void ReadMessage(byte[] response, int responseLength)
        {
            _comPort.Read(response, offset: 0, responseLength);
        }

        /// <summary>
        /// Event handler for receiving data.
        /// </summary>
        private void DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            lock (_readingLock)
            {
                // Pulses only once the whole expected reply is buffered. A partial arrival waits
                // for a later event or the timeout.
                if (_comPort.IsOpen &&
                    _comPort.BytesToRead >= _responseLength)
                {
                    Monitor.Pulse(_readingLock);
                }
            }
        }

        /// <summary>
        /// Discards input and output buffers.
        /// </summary>
        private void DiscardBuffers()
        {
            _comPort.DiscardInBuffer();
            _comPort.DiscardOutBuffer();
        }

        /// <summary>
        /// Adds CRC to a message
        /// </summary>
        /// <param name="command">String command</param>
        /// <returns>Message with CRC in bytes</returns>
        private byte[] AddCrc(byte[] command)
        {
            // The message grows by two bytes. The CRC is appended low byte first, so 0x1234 ends
            // the message with 0x34, 0x12.
            byte[] commandWithCrc = new byte[command.Length + 2];

            ushort crc = CRC16IBMCalculator.ComputeChecksum(command);

            Array.Copy(command, sourceIndex: 0, commandWithCrc, destinationIndex: 0, command.Length);

            commandWithCrc[commandWithCrc.Length - 2] = (byte)(crc & 0xFF);
            commandWithCrc[commandWithCrc.Length - 1] = (byte)(crc >> 8);

            return commandWithCrc;
        }

        #region Protected Methods

        /// <summary>
        /// Sends the command string to the device.
        /// </summary>
        /// <param name="command">The command string.</param>
        protected override void SendCommandWithNoResponse(string command)
        {
            // When the port is closed the command is dropped silently. Write errors are logged,
            // not thrown.
            if (!_comPort.IsOpen)
            {
                return;
            }

            try
            {
                WriteMessage(AddCrc(GeneralModuleCoreConstants.StringToByteArray(command)));
            }
            catch (Exception exception)
            {
                LogException(exception);
            }
        }

        /// <summary>
        /// Connects the device to the driver.
        /// </summary>
        /// <param name="portName">Name of the port.</param>
        /// <returns>
        /// True if connection was successful; otherwise, returns false.
        /// </returns>
        protected override bool Connect(string portName)
        {
            // Closes an already open port first, so the new name and settings take effect on Open.
            ConfigureSerialPort(portName);

            try
            {
                _comPort.Open();

                return _comPort.IsOpen;
            }
            catch (Exception)
            {
                // Any failure to open, such as a missing or busy port, is reported as false.
                return false;
            }
        }

        /// <summary>
        /// Disconnects the device from the driver.
        /// </summary>
        protected override void Disconnect()
        {
            if (_comPort.IsOpen)
            {
                _comPort.Close();
            }
        }

        /// <summary>
        /// Determines whether the 'COM' port is open.
        /// </summary>
        /// <returns>
        /// True if device is connected; otherwise, returns false.
        /// </returns>
        protected override bool IsConnected()
        {
            return _comPort.IsOpen;
        }

        /// <summary>
        /// Temporarily disconnects and then reconnects the device.
        /// </summary>
        /// <returns>
        /// True if reconnect was successful; otherwise, returns false.
        /// </returns>
        protected override bool Reconnect()
        {
            // An open port counts as success. Otherwise it reopens with whatever
            // ConfigureSerialPort last set.
            if (_comPort.IsOpen)
            {
                return true;
            }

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

        /// <summary>
        /// Configures the device port.
        /// </summary>
        /// <param name="portName">Name of the port.</param>
        private void ConfigureSerialPort(string portName)
        {
            if (IsConnected())
            {
                _comPort.Close();
            }

            _comPort.PortName = portName;
            // 115200 baud, 8N1 with DTR asserted. Read gives up after 1000 ms.
            _comPort.DataBits = 8;
            _comPort.Parity = Parity.None;
            _comPort.StopBits = StopBits.One;
            _comPort.BaudRate = 115200;
            _comPort.DtrEnable = true;
            _comPort.ReadTimeout = 1000;

            // Removing before adding keeps a single subscription across repeated Connect calls, so
            // DataReceived never runs twice per event.
            _comPort.DataReceived -= DataReceived;
            _comPort.DataReceived += DataReceived;
        }

        #endregion Protected Methods
    }
}
