using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Arbitrary-vector playback settings; every member is addressed per channel.
    /// </summary>
    public interface IArbitraryVector
    {
        /// <summary>
        /// Get the values of the arbitrary vector
        /// </summary>
        /// <returns></returns>
        float[] GetVectorValues(EChannel channel);

        /// <summary>
        /// Set the values of the arbitrary vector
        /// </summary>
        /// <param name="values"></param>
        /// <param name="startIndex"></param>
        void SetVectorValues(EChannel channel, float[] values, int startIndex = 0);

        /// <summary>
        /// Get the unit type currently used in the arbitrary vector
        /// </summary>
        /// <returns></returns>
        EICC4cPwmUnitType GetUnitType(EChannel channel);

        /// <summary>
        /// Set the unit type to use in the arbitrary vector
        /// </summary>
        /// <param name="unit"></param>
        void SetUnitType(EChannel channel, EICC4cPwmUnitType unit);

        /// <summary>
        /// Return true if the arbitrary vector is currently running
        /// </summary>
        /// <returns></returns>
        bool IsRunning(EChannel channel);

        /// <summary>
        /// Switch the arbitrary vector
        /// </summary>
        /// <param name="running"></param>
        void SwitchArbitraryVector(EChannel channel, bool running);

        /// <summary>
        /// Get the sample rate of the arbitrary vector in Hz
        /// </summary>
        /// <returns></returns>
        float GetSampleRate(EChannel channel);

        /// <summary>
        /// Set the sample rate of the arbitrary vector in Hz
        /// </summary>
        /// <param name="value"></param>
        void SetSampleRate(EChannel channel, float value);
        /// <summary>
        /// These are the bounds the channel reports for its sample rate.
        /// </summary>
        float GetMinimumSamplingRate(EChannel channel);
        float GetMaximumSamplingRate(EChannel channel);

        /// <summary>
        /// Get the cycles of the signal generator
        /// </summary>
        /// <returns></returns>
        int GetCycles(EChannel channel);

        /// <summary>
        /// Set the cycles of the signal generator
        /// </summary>
        /// <param name="cycles"></param>
        void SetCycles(EChannel channel, int cycles);

        /// <summary>
        /// Get the external trigger of the arbitrary vector
        /// </summary>
        /// <returns></returns>
        EExternalTriggerType GetExternalTrigger(EChannel channel);

        /// <summary>
        /// Set the external trigger for the arbitrary vector
        /// </summary>
        /// <param name="triggerType"></param>
        void SetExternalTrigger(EChannel channel, EExternalTriggerType triggerType);

        /// <summary>
        /// Divider and offset apply alongside the trigger chosen by SetExternalTrigger; each has a
        /// matching getter returning an int.
        /// </summary>
        void SetExternalTriggerDivider(EChannel channel, int divider);

        int GetExternalTriggerDivider(EChannel channel);

        void SetExternalTriggerOffset(EChannel channel, int offset);

        int GetExternalTriggerOffset(EChannel channel);

        /// <summary>
        /// Selects the GPIO used by the external trigger.
        /// </summary>
        void SetExternalTriggerGpio(EChannel channel, EExternalTriggerGpiox gpio);
        EExternalTriggerGpiox GetExternalTriggerGpio(EChannel channel);
    }
}
