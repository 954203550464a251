using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
   /// <summary>
   /// SmartStep filter control per axis, where the axis is selected by EChannel.
   /// </summary>
   public interface ISmartStepManager
   {
      #region MemberFunctions (3) 

      /// <summary>
      /// Enables a SmartStep filter for the selected axis. If disabled no SmartStep filter is applied.
      /// </summary>
      void SetSmartStepManagerFilter(EChannel channel, bool isEnabled);

      /// <summary>
      /// Gets the current use SmartStep filter state for the selected axis.
      /// </summary>
      bool GetSmartStepManagerFilterActivated(EChannel channel);

      /// <summary>
      /// Uses the SmartStep calculator to generate a SmartStep filter for the selected axis based on the next parameters:
      /// </summary>
      void SetSmartStepForAxis(EChannel channel, double resonantFrequency, double amp, double q, double transitionTime, bool disableSmoothing = false, bool resetInputStage = true);

      #endregion MemberFunctions 
   }
}
