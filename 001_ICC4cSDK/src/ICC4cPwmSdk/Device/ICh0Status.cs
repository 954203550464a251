using ICC4cPwmSdk.Dtos;
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Board-level firmware identity and status. Only GetEepromActiveChannel involves a channel,
    /// and it returns one rather than taking one.
    /// </summary>
    public interface ICh0Status
    {
        /// <summary>
        /// Returns firmware board id
        /// </summary>
        /// <returns></returns>
        int GetBoardFirmwareId();

        /// <summary>
        /// Returns firmware board branch
        /// </summary>
        /// <returns></returns>
        int GetBoardFirmwareBranch();

        /// <summary>
        /// Returns type of firmware
        /// </summary>
        /// <returns></returns>
        char GetBoardFirmwareType();

        /// <summary>
        /// Returns firmware board major version
        /// </summary>
        /// <returns></returns>
        int GetBoardFirmwareMajorVersion();

        /// <summary>
        /// Returns firmware board minor version
        /// </summary>
        /// <returns></returns>
        int GetBoardFirmwareMinorVersion();

        /// <summary>
        /// Returns firmware board revision version
        /// </summary>
        /// <returns></returns>
        int GetBoardFirmwareRevisionVersion();

        /// <summary>
        /// Returns firmware build version
        /// </summary>
        /// <returns></returns>
        int GetBoardFirmwareBuildVersion();
        /// <summary>
        /// Returned as a string, unlike the numeric version parts above.
        /// </summary>
        string GetFirmwareSerialNumber();

        /// <summary>
        /// Returns firmware sha
        /// </summary>
        /// <returns></returns>
        string GetGitHeadSha1();

        /// <summary>
        /// Returns the device status
        /// </summary>
        /// <returns></returns>
        IDeviceErrorState[] GetDeviceStatus();

        /// <summary>
        /// Resets current device error flags
        /// </summary>
        void ResetErrorFlags();

        /// <summary>
        /// Returns the current EEPROM channel in use
        /// </summary>
        /// <returns></returns>
        EChannel GetEepromActiveChannel();

        /// <summary>
        /// Gets the device-detect channel mask of the board: bit i is set when channel i is installed.
        /// </summary>
        int GetInstalledChannelFlags();
    }
}
