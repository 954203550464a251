using OptoProductModuleApi.Device;
using System.Linq;

namespace GeneralModuleCore.Device.Zendalin
{
    /// <summary>
    /// Base for lock drivers. Subclasses implement the unsynchronized protocol steps, and outside
    /// callers use the public Locked methods, which run one step at a time per driver instance.
    /// </summary>
    public abstract class AbstractZendalinLockDriver : IDeviceDriver
    {
        protected AbstractZendalinLockDriver()
        {
        }

        /// <summary>
        /// One monitor shared by every Locked method, so on the same instance a send never overlaps
        /// a connect, disconnect, mode change or another send. Monitor locks are reentrant, so a
        /// subclass step can call a Locked method on the same thread without deadlocking.
        /// </summary>
        private object _driverLock = new object();

        protected abstract bool GoToDfuMode();

        /// <summary>
        /// Connect to the Device specified by portName
        /// </summary>
        /// <param name="portName">Name of the Port the Device is connected to</param>
        /// <returns>Connection successfull: true</returns>
        protected abstract bool Connect(string portName);

        /// <summary>
        /// Send a message to the device without waiting for a response
        /// </summary>
        /// <param name="message">Message to send</param>
        /// <returns>Sending message was successfull: true</returns>
        protected abstract bool SendMessageNoResponse(byte[] message, int customTimeout = 500);

        /// <summary>
        /// Send a message to the device and wait for the response
        /// </summary>
        /// <param name="message">Message to send</param>
        /// <param name="responseLength">Length of the expected response</param>
        /// <returns>Received Response</returns>
        protected abstract byte[] SendMessageWithResponse(byte[] message, int responseLength);

        /// <summary>
        /// Disconnect the driver from the device
        /// </summary>
        protected abstract void Disconnect();

        /// <summary>
        /// Check the connection state
        /// </summary>
        /// <returns>Connection active: true</returns>
        protected abstract bool IsConnected();

        protected abstract bool Reconnect();
        protected abstract bool ChangeModeToPro();
        protected abstract bool ChangeModeToSimple();

        public bool SendMessageNoResponseLocked(byte[] message, int customTimeout = 500)
        {
            lock (_driverLock)
            {
                return SendMessageNoResponse(message, customTimeout);
            }
        }

        /// <summary>
        /// The lock is held until the response is returned, so another thread's message cannot slip
        /// between this request and its reply.
        /// </summary>
        public byte[] SendMessageWithResponseLocked(byte[] message, int responseLength)
        {
            lock (_driverLock)
            {
                return SendMessageWithResponse(message, responseLength);
            }
        }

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

        /// <summary>
        /// This waits on the same lock, so the state check blocks while a send or reconnect is
        /// running.
        /// </summary>
        public bool IsConnectedLocked()
        {
            lock (_driverLock)
            {
                return IsConnected();
            }
        }

        public bool ReconnectLocked()
        {
            lock (_driverLock)
            {
                return Reconnect();
            }
        }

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
    }
}
