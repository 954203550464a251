using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Channel 0 control mode stage. Unlike IControlModeStage, no channel argument is passed, and
    /// the lens compensation here is the channel 0 form.
    /// </summary>
    public interface ICh0ControlModeStage
    {
        /// <summary>
        /// Returns the active control mode system (input conditioning - input signal stages)
        /// </summary>
        /// <returns></returns>
        EIcc4cControlModeSystems GetActiveSystem();
        /// <summary>
        /// Sets the control mode system to either input conditioning or input signal stage
        /// </summary>
        /// <param name="controlModeSystem">The control mode system that will be used</param>
        void SetActiveSystem(EIcc4cControlModeSystems controlModeSystem);

        /// <summary>
        /// Provides access to the lens compensation definition
        /// </summary>
        /// <returns></returns>
        ICh0LensCompensation LensCompensation { get; }
    }
}
