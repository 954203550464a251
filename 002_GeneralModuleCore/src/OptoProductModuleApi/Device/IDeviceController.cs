namespace OptoProductModuleApi.Device
{
    /// <summary>
    /// Controller of a connected device.
    /// </summary>
    public interface IDeviceController
    {
        bool Connect(IDevicePort port);

        void Disconnect(bool cleanUp = true);

        bool IsConnected();

        bool Reconnect();
    }
}
