namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Channel 0 output stage. The enabled flag here switches the current limit, not the open-loop
    /// voltage enable in ICh0MiscFeatures. The limit is set in amperes.
    /// </summary>
    public interface ICh0OutputStage
    {
        /// <summary>
        /// Returns true if output stage current limit is enabled
        /// </summary>
        /// <returns></returns>
        bool GetOutputStageEnabled();

        /// <summary>
        /// Enable or disable the output stage current limit
        /// </summary>
        /// <param name="enabled"></param>
        void SetOutputStageEnabled(bool enabled);

        /// <summary>
        /// Return the output stage current limit
        /// </summary>
        /// <returns></returns>
        float GetOutputStageCurrentLimit();

        /// <summary>
        /// Set the output stage current limit in amperes
        /// </summary>
        /// <param name="limit"></param>
        void SetOutputStageCurrentLimit(float limit);

        /// <summary>
        /// Return the output stage output current
        /// </summary>
        /// <returns></returns>
        float GetOutputStageOutputCurrent();

        /// <summary>
        /// Returns the output stage sensor output
        /// </summary>
        /// <returns></returns>
        float GetOutputStageSensorOutput();
    }
}
