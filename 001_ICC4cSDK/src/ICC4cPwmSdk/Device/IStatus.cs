/*
 * Declares board status queries: firmware ID parts, serial number and git head SHA-1 as strings,
 * an array of device error states with a flag reset, and get and set for the active EEPROM
 * channel.
 */
using OptoProductModuleApi.Dtos;

using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
   public interface IStatus
   {
      #region MemberFunctions (13) 

      int GetBoardFirmwareId();

      int GetBoardFirmwareBranch();

      char GetBoardFirmwareType();

      int GetBoardFirmwareMajorVersion();

      int GetBoardFirmwareMinorVersion();

      int GetBoardFirmwareRevisionVersion();

      int GetBoardFirmwareBuildVersion();

      string GetFirmwareSerialNumber();

      string GetGitHeadSha1();

      IDeviceErrorState[] GetDeviceStatus();

      void ResetErrorFlags();

      EChannel GetEepromActiveChannel();

      void SetEepromActiveChannel(EChannel channel);

      #endregion MemberFunctions 
   }
}
