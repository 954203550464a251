namespace GeneralModuleCore.Device.ElE4
{
    /// <summary>
    /// Class used for locking driver operations.
    /// </summary>
    public abstract class AbstractElE4LockDriver : OptoProductModuleApi.Device.IDeviceDriver
    {
        #region Private Fields

        /// <summary>
        /// An object used to lock driver operations.
        /// </summary>
        private readonly object _driverLock = new object();

        #endregion Private Fields

        /// <summary>
        /// Connects the device to the driver.
        /// </summary>
        /// <param name="portName">Name of the port.</param>
        /// <returns>
        /// True if connection was successful; otherwise, returns false.
        /// </returns>
        protected abstract bool Connect(string portName);

        /// <summary>
        /// Disconnects the device from the driver.
        /// </summary>
        protected abstract void Disconnect();

        /// <summary>
        /// Determines whether the serial port is open.
        /// </summary>
        /// <returns>
        /// True if device is connected; otherwise, returns false.
        /// </returns>
        protected abstract bool IsConnected();

        /// <summary>
        /// Temporarily disconnects and then reconnects the device.
        /// </summary>
        /// <returns>
        /// True if reconnect was successful; otherwise, returns false.
        /// </returns>
        protected abstract bool Reconnect();

        /// <summary>
        /// Sends the command string to the device and waits for response.
        /// </summary>
        /// <param name="command">The command string.</param>
        /// <param name="responseLength">Length of the response.</param>
        /// <returns>Response send from a device</returns>
        protected abstract byte[] SendCommandWithResponse(string command, int responseLength);

        /// <summary>
        /// Sends the command string to the device and waits for response.
        /// </summary>
        /// <param name="command">The command string.</param>
        /// <param name="responseLength">Length of the response.</param>
        /// <returns>Response send from a device</returns>
        protected abstract byte[] SendCommandWithResponse(byte[] command, int responseLength);

        /// <summary>
        /// Sends the command string to the device without waiting for response.
        /// </summary>
        /// <param name="command">The command string.</param>
        protected abstract void SendCommandWithNoResponse(string command);

        /// <summary>
        /// Connects the device to the driver in a thread-safe way.
        /// </summary>
        /// <param name="portName">Name of the port.</param>
        /// <returns>
        /// True if connection was successful; otherwise, returns false.
        /// </returns>
        public bool ConnectLocked(string portName)
        {
            // Every public wrapper takes this same private lock, so connect, disconnect,
            // reconnect, status checks and sends are serialized across threads. The protected
            // methods take no lock themselves, so calling them directly skips this.
            lock (_driverLock)
            {
                // The lock is released on return or when the override throws. Monitor locks are
                // reentrant, so an override that calls another Locked method on the same thread
                // does not deadlock.
                return Connect(portName);
            }
        }

        /// <summary>
        /// Disconnects the device from the driver in a thread-safe way.
        /// </summary>
        public void DisconnectLocked()
        {
            lock (_driverLock)
            {
                Disconnect();
            }
        }

        /// <summary>
        /// Determines whether the device is connected in a thread-safe way.
        /// </summary>
        /// <returns>
        /// True if device is connected; otherwise, returns false.
        /// </returns>
        public bool IsConnectedLocked()
        {
            // Waits behind any send or reconnect in progress, so the answer reflects the state
            // after it finishes, but it can change again once the lock is released.
            lock (_driverLock)
            {
                return IsConnected();
            }
        }

        /// <summary>
        /// Temporarily disconnects and then reconnects the device in a thread-safe way.
        /// </summary>
        /// <returns>
        /// True if reconnect was successful; otherwise, returns false.
        /// </returns>
        public bool ReconnectLocked()
        {
            // Held for the whole reconnect, so no other caller can send a command between the
            // disconnect and the new connect.
            lock (_driverLock)
            {
                return Reconnect();
            }
        }

        /// <summary>
        /// Sends the command string to the device and waits for response in a thread-safe way.
        /// </summary>
        /// <param name="command">The command string.</param>
        /// <param name="responseLength">Length of the response.</param>
        /// <returns>Response send from a device</returns>
        public byte[] SendCommandWithResponseLocked(string command, int responseLength)
        {
            // The lock stays held until the response is read, so replies from concurrent callers
            // cannot be mixed. A slow or hanging device blocks every other wrapper, including
            // IsConnectedLocked.
            lock (_driverLock)
            {
                return SendCommandWithResponse(command, responseLength);
            }
        }

        /// <summary>
        /// Sends the command string to the device and waits for response in a thread-safe way.
        /// </summary>
        /// <param name="command">The command string.</param>
        /// <param name="responseLength">Length of the response.</param>
        /// <returns>Response send from a device</returns>
        public byte[] SendCommandWithResponseLocked(byte[] command, int responseLength)
        {
            // Same lock as the string overload, so string and byte commands never interleave on
            // the port.
            lock (_driverLock)
            {
                return SendCommandWithResponse(command, responseLength);
            }
        }

        /// <summary>
        /// Sends the command string to the device without waiting for response in a thread-safe way.
        /// </summary>
        /// <param name="command">The command string.</param>
        public void SendCommandWithNoResponseLocked(string command)
        {
            lock (_driverLock)
            {
                SendCommandWithNoResponse(command);
            }
        }
    }
}
