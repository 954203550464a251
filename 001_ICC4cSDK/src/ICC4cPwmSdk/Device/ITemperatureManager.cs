
/*
 * Declares temperature readings, each with a settable threshold. The board output and board power
 * readings take no channel, while device readings and their thresholds are addressed by EChannel.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
   public interface ITemperatureManager
   {
      #region MemberFunctions (9) 

      float GetBoardOutputTemperature();

      void SetBoardOutputTemperatureThreshold(float temperatureThreshold);

      float GetBoardOutputTemperatureThreshold();

      float GetBoardPowerTemperature();

      void SetBoardPowerTemperatureThreshold(float temperatureThreshold);

      float GetBoardPowerTemperatureThreshold();

      float GetDeviceTemperature(EChannel channel);

      void SetDeviceTemperatureThreshold(EChannel channel, float temperatureThreshold);

      float GetDeviceTemperatureThreshold(EChannel channel);

      #endregion MemberFunctions 
   }
}
