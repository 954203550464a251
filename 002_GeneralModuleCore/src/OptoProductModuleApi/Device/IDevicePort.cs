namespace OptoProductModuleApi.Device
{
    /// <summary>
    /// Port a device is connected to.
    /// </summary>
    public interface IDevicePort
    {
        /// <summary>
        /// Gets the name of the port the driver opens.
        /// </summary>
        string PortName { get; }
    }
}
