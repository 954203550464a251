namespace OptoProductModuleApi.Device
{
    /// <summary>
    /// Driver that connects to a device over one port.
    /// </summary>
    public interface IDeviceDriver
    {
        bool ConnectLocked(string portName);

        void DisconnectLocked();

        bool IsConnectedLocked();

        bool ReconnectLocked();
    }
}
