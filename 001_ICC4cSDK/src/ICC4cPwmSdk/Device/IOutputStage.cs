/*
 * Declares per-channel access to an output stage: an enable flag and a current limit that can be
 * read and written, plus output current and sensor output, which can only be read.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
   public interface IOutputStage
   {
      #region MemberFunctions (6) 

      bool GetOutputStageEnabled(EChannel channel);

      void SetOutputStageEnabled(EChannel channel, bool enabled);

      float GetOutputStageCurrentLimit(EChannel channel);

      void SetOutputStageCurrentLimit(EChannel channel, float limit);

      float GetOutputStageOutputCurrent(EChannel channel);

      float GetOutputStageSensorOutput(EChannel channel);

      #endregion MemberFunctions 
   }
}
