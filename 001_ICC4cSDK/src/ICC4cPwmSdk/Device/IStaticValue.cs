
/*
 * Declares per-channel get and set pairs for a static value in three forms: a current, diopters
 * and a unitless float.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
   public interface IStaticValue
   {
      #region MemberFunctions (6) 

      float GetCurrent(EChannel channel);

      void SetCurrent(EChannel channel, float value);

      float GetDiopter(EChannel channel);

      void SetDiopter(EChannel channel, float value);

      float GetUnitlessValue(EChannel channel);

      void SetUnitlessValue(EChannel channel, float value);

      #endregion MemberFunctions 
   }
}
