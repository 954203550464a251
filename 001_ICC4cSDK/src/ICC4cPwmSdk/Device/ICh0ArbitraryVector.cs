using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Channel 0 arbitrary vector source. SetVectorValues takes a start index that defaults to 0,
    /// so values can be written from an offset instead of always from the first element.
    /// </summary>
    public interface ICh0ArbitraryVector
    {
        /// <summary>
        /// Get the values of the arbitrary vector
        /// </summary>
        /// <returns></returns>
        float[] GetVectorValues();

        /// <summary>
        /// Set the values of the arbitrary vector
        /// </summary>
        /// <param name="values"></param>
        /// <param name="startIndex"></param>
        void SetVectorValues(float[] values, int startIndex = 0);

        /// <summary>
        /// Get the unit type currently used in the arbitrary vector
        /// </summary>
        /// <returns></returns>
        EICC4cPwmUnitType GetUnitType();
        /// <summary>
        /// Set the unit type to use in the arbitrary vector
        /// </summary>
        /// <param name="unit"></param>
        void SetUnitType(EICC4cPwmUnitType unit);

        /// <summary>
        /// Return true if the arbitrary vector is currently running
        /// </summary>
        /// <returns></returns>
        bool IsRunning();
        /// <summary>
        /// Switch the arbitrary vector
        /// </summary>
        /// <param name="running"></param>
        void SwitchArbitraryVector(bool running);

        /// <summary>
        /// Get the sample rate of the arbitrary vector in Hz
        /// </summary>
        /// <returns></returns>
        float GetSampleRate();

        /// <summary>
        /// Set the sample rate of the arbitrary vector in Hz
        /// </summary>
        /// <param name="value"></param>
        void SetSampleRate(float value);
        /// <summary>
        /// Read this together with GetMaximumSamplingRate to get the range to respect when calling
        /// SetSampleRate.
        /// </summary>
        float GetMinimumSamplingRate();
        float GetMaximumSamplingRate();

        /// <summary>
        /// Get the cycles of the signal generator
        /// </summary>
        /// <returns></returns>
        int GetCycles();

        /// <summary>
        /// Set the cycles of the signal generator
        /// </summary>
        /// <param name="cycles"></param>
        void SetCycles(int cycles);
        /// <summary>
        /// Get the external trigger of the arbitrary vector
        /// </summary>
        /// <returns></returns>
        EExternalTriggerType GetExternalTrigger();
        /// <summary>
        /// Set the external trigger for the arbitrary vector
        /// </summary>
        /// <param name="triggerType"></param>
        void SetExternalTrigger(EExternalTriggerType triggerType);
    }
}
