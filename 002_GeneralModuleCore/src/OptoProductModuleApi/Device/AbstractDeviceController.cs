namespace OptoProductModuleApi.Device
{
    /// <summary>
    /// Controller that drives a device through its transporter.
    /// </summary>
    /// <typeparam name="T">The type of the transporter.</typeparam>
    public abstract class AbstractDeviceController<T> where T : IDeviceTransporter
    {
        protected T _transporter;

        /// <summary>
        /// Disconnects from the device, after cleaning it up when asked to.
        /// </summary>
        public void Disconnect(bool cleanUp = true)
        {
            if (cleanUp)
            {
                CleanUpDevice();
            }

            _transporter.Disconnect();
        }

        public bool IsConnected()
        {
            return _transporter.IsConnected();
        }

        public bool Reconnect()
        {
            return _transporter.Reconnect();
        }

        /// <summary>
        /// Leaves the device in the state it should have when no controller is connected.
        /// </summary>
        public virtual void CleanUpDevice()
        {
        }
    }
}
