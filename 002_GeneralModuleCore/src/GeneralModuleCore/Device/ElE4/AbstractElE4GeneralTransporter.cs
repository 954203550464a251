using System.Text;

using GeneralModuleCore.Dtos;
using GeneralModuleCore.Resources;

using OptoProductModuleApi.Device;

namespace GeneralModuleCore.Device.ElE4
{
    /// <summary>
    /// Generic device transporter.
    /// Contains methods and properties which are the same for all types of ELE4 equipments
    /// To create new object you have to specify the type of Driver you want to use and its generic interface.
    /// </summary>
    /// <typeparam name="TInterfaceDriver">The type of interface driver.</typeparam>
    public class AbstractElE4GeneralTransporter<TInterfaceDriver> : IDeviceTransporter
        where TInterfaceDriver : IElE4GeneralDeviceDriver
    {
        /// <summary>
        /// The communication driver.
        /// </summary>
        public TInterfaceDriver Driver;

        /// <summary>
        /// Gets the firmware type.
        /// </summary>
        protected byte FirmwareType { get; set; }

        /// <summary>
        /// Gets driver serial number in string format.
        /// </summary>
        /// <returns></returns>
        public string GetElectronicSerialNumber()
        {
            // The serial number is the 8 characters after the response identifier, so the reply
            // must hold at least that many characters or Substring throws.
            ElE4CommandType command = GeneralModuleCoreConstants.ElE4Constants.GetDriverSerialNumber;
            byte[] serialNumberBytes = Driver.SendCommandWithResponseLocked(command.SendCommandIdentifier, command.ResponseLength);

            // One retry when there is no reply or its last byte is not 10; the second reply is
            // used without that check.
            if (serialNumberBytes == null || serialNumberBytes[serialNumberBytes.Length - 1] != 10)
            {
                serialNumberBytes = Driver.SendCommandWithResponseLocked(command.SendCommandIdentifier, command.ResponseLength);
            }

            return serialNumberBytes == null
                ? null
                : ByteArrayToString(serialNumberBytes).Substring(command.ResponseCommandIdentifier.Length, 8);
        }

        /// <summary>
        /// Gets the firmware type.
        /// </summary>
        /// <returns></returns>
        public byte GetFirmwareType()
        {
            ElE4CommandType command = GeneralModuleCoreConstants.ElE4Constants.GetFirmwareType;

            byte[] firmwareType = Driver.SendCommandWithResponseLocked(command.SendCommandIdentifier, command.ResponseLength);

            // 0 stands for no reply; otherwise the byte at index 1 of the reply is returned.
            return firmwareType == null ? (byte)0 : firmwareType[1];
        }

        /// <summary>
        /// Sends start message to the driver.
        /// </summary>
        /// <returns>Bool value which is true if response is valid; otherwise, returns false.</returns>
        public bool SendStartMessage()
        {
            ElE4CommandType command = GeneralModuleCoreConstants.ElE4Constants.Handshake;

            string response = ByteArrayToString(
                    Driver.SendCommandWithResponseLocked(
                        command.SendCommandIdentifier,
                        command.ResponseLength
                    )
                );

            // Only an exact match of the identifier followed by CR LF counts; a null response
            // compares unequal and gives false.
            return response == command.ResponseCommandIdentifier + "\r\n";
        }

        /// <summary>
        /// Converts the byte array to string.
        /// </summary>
        /// <param name="bytes">The bytes.</param>
        /// <returns>Text from a byte array, or null when there is no array</returns>
        private static string ByteArrayToString(byte[] bytes)
        {
            UTF8Encoding utf8Encoding = new UTF8Encoding();

            // Invalid UTF-8 sequences become replacement characters instead of throwing.
            return bytes == null ? null : utf8Encoding.GetString(bytes);
        }
    }
}
