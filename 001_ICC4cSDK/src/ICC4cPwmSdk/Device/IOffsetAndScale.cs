

/*
 * Declares get and set pairs for a scale, an offset and a transition rate. Each pair is addressed
 * by an EChannel value and carries a float.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
   public interface IOffsetAndScale
   {
      #region MemberFunctions (6) 

      float GetScale(EChannel channel);

      void SetScale(EChannel channel, float value);

      float GetOffset(EChannel channel);

      void SetOffset(EChannel channel, float value);

      float GetTransitionRate(EChannel channel);

      void SetTransitionRate(EChannel channel, float value);
      #endregion MemberFunctions 
   }
}
