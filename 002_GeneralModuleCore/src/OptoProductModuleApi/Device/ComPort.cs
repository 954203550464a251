/*
 * Describes a serial port by a name built as COM plus its number, with an optional description and
 * device id.
 */
namespace OptoProductModuleApi.Device
{
    /// <summary>
    /// Serial port COM&lt;number&gt;.
    /// </summary>
    public class ComPort : IDevicePort
    {
        public ComPort(int port, string description = "", string deviceId = "")
        {
            // Any int is accepted as it is: port 3 gives COM3, 0 gives COM0.
            PortName = "COM" + port;
            Description = description;
            DeviceId = deviceId;
        }

        public string PortName { get; }

        public string Description { get; }

        public string DeviceId { get; }
    }
}
