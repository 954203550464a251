/*
 * Bundles the stage interfaces of a signal flow behind read-only properties. GetStageOutput reads
 * one float for a given path, stage and channel.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
   public interface ISignalFlowManager
   {
      #region MemberFunctions (1) 

      IInputStage InputStage { get; }

      IInputConditioningStage InputConditioningStage { get; }

      IControlModeStage ControlModeStage { get; }

      ISmartStepManager SmartStepManager { get; }

      IOutputStage OutputStage { get; }

      IHallFeedback HallFeedback { get; }

      float GetStageOutput(ESignalFlowPath path, EStage stage, EChannel channel);

      #endregion MemberFunctions 
   }
}
