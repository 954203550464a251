namespace OptoProductModuleApi.Device
{
    /// <summary>
    /// Ethernet address of a device.
    /// </summary>
    public interface IIpAddressPortPair
    {
        /// <summary>
        /// A plain string, so this type itself does not check that the address is valid.
        /// </summary>
        string IpAddress { get; }

        int Port { get; }
    }
}
