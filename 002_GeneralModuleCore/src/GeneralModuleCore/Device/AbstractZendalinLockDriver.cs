/*
 * Serializes all device operations on one driver instance: each public Locked method takes the
 * same private lock and forwards to the matching protected abstract method that a subclass
 * implements. As a result, connecting, sending, reconnecting, mode changes and DFU entry never run
 * concurrently on that instance. Subclasses supply only the transport, and outside callers reach
 * it through the wrappers.
 */
namespace GeneralModuleCore.Device
{
    public abstract class AbstractZendalinLockDriver : OptoProductModuleApi.Device.IDeviceDriver
    {
        /// <summary>
        /// Private per-instance lock object, so only this driver's wrappers contend for it and no
        /// outside code can lock on it.
        /// </summary>
        private object _driverLock = new object();

        #region Abstract methods
        /// <summary>
        /// Implementations run under _driverLock when reached through the wrappers; C# lock is
        /// reentrant, so an implementation may call another Locked method on the same thread
        /// without deadlocking.
        /// </summary>
        protected abstract bool GoToDfuMode();
        protected abstract bool Connect(string portName);
        protected abstract bool SendMessageNoResponse(byte[] message);
        protected abstract byte[] SendMessageWithResponse(byte[] message, int responseLength);
        protected abstract void Disconnect();
        protected abstract bool IsConnected();
        protected abstract bool Reconnect();
        protected abstract bool ChangeModeToPro();
        protected abstract bool ChangeModeToSimple();

        #endregion

        #region Locked methods

        #region ReadWrite methods

        public bool SendMessageNoResponseLocked(byte[] message)
        {
            lock (_driverLock)
            {
                return SendMessageNoResponse(message);
            }
        }

        /// <summary>
        /// The lock covers both the send and the read of responseLength bytes, so another thread's
        /// message cannot be sent before this reply is read.
        /// </summary>
        public byte[] SendMessageWithResponseLocked(byte[] message, int responseLength)
        {
            lock (_driverLock)
            {
                return SendMessageWithResponse(message, responseLength);
            }
        }

        #endregion

        #region Connectivity methods
        public bool ConnectLocked(string portName)
        {
            lock (_driverLock)
            {
                return Connect(portName);
            }
        }

        public void DisconnectLocked()
        {
            lock (_driverLock)
            {
                Disconnect();
            }
        }

        public bool IsConnectedLocked()
        {
            lock (_driverLock)
            {
                return IsConnected();
            }
        }

        /// <summary>
        /// Holding the lock means no send can use the connection partway through a reconnect.
        /// </summary>
        public bool ReconnectLocked()
        {
            lock (_driverLock)
            {
                return Reconnect();
            }
        }

        #endregion

        #region Technical commands
        public bool ChangeModeToProLocked()
        {
            lock (_driverLock)
            {
                return ChangeModeToPro();
            }
        }

        public bool ChangeModeToSimpleLocked()
        {
            lock (_driverLock)
            {
                return ChangeModeToSimple();
            }
        }

        public bool GoToDfuModeLocked()
        {
            lock (_driverLock)
            {
                return GoToDfuMode();
            }
        }
        #endregion
        #endregion
    }
}
