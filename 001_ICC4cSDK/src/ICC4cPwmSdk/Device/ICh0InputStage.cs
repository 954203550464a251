namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Channel 0 input signal stage. GetActiveSystem returns a single value, so only one of the
    /// four sources is active at a time. Each source's settings stay reachable through its own
    /// property whether or not that source is the active one.
    /// </summary>
    public interface ICh0InputStage
    {
        /// <summary>
        /// Returns the active input system (StaticValue, AnalogInput, ArbitraryVector or SignalGenerator)
        /// </summary>
        /// <returns></returns>
        EInputSignalStageSystem GetActiveSystem();

        /// <summary>
        /// Changes the active input system to the one provided as input. Possible options are StaticValue, AnalogInput, ArbitraryVector or SignalGenerator
        /// </summary>
        /// <param name="selectedInputStageSystem">One of the possible options: StaticValue, AnalogInput, ArbitraryVector or SignalGenerator </param>
        void ChangeActiveSystem(EInputSignalStageSystem selectedInputStageSystem);

        /// <summary>
        /// Provides access to the Static Value definitions
        /// </summary>
        ICh0StaticValue StaticValue { get; }

        /// <summary>
        /// Provides access to the Signal Generator definitions
        /// </summary>
        ICh0SignalGenerator SignalGenerator { get; }

        /// <summary>
        /// Provides access to the ArbitraryVector definitions
        /// </summary>
        ICh0ArbitraryVector ArbitraryVector { get; }

        /// <summary>
        /// Provides access to the AnalogInput definitions
        /// </summary>
        ICh0AnalogInput AnalogInput { get; }
    }
}
