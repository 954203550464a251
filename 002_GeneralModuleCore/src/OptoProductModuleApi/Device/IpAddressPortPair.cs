/*
 * Holds a device's IP address, port and optional name as read-only values set once by the
 * constructor.
 */
namespace OptoProductModuleApi.Device
{
    /// <summary>
    /// Ethernet address of a device.
    /// </summary>
    public class IpAddressPortPair : IIpAddressPortPair
    {
        public IpAddressPortPair(string ipAddress, int port, string name = null)
        {
            // The address string is stored as given, without parsing; name defaults to null.
            IpAddress = ipAddress;
            Port = port;
            Name = name;
        }

        public string IpAddress { get; }

        public int Port { get; }

        public string Name { get; }
    }
}
