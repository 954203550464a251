namespace OptoProductModuleApi.Device
{
    /// <summary>
    /// Transports data to and from a device.
    /// </summary>
    public interface IDeviceTransporter
    {
        bool Connect(IDevicePort port);

        void Disconnect();

        bool IsConnected();

        bool Reconnect();

        string GetElectronicSerialNumber();
    }
}
