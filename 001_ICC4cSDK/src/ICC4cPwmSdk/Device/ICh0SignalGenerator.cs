using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Channel 0 signal generator. Check GetUnitType before reading GetAmplitude or GetOffset,
    /// because the returned value is in diopters or amperes. The working phase delay calls use
    /// radians. For example, a quarter-period delay of 90 degrees is pi/2, about 1.5708 rad. The
    /// degree variants are marked as not implemented in firmware, so convert to radians and call
    /// SetPhaseDelay instead. The duty cycle is a percentage and applies to the sawtooth shape.
    /// SetSignalGeneratorValues sets all parameters in one call through the DTO, while the single
    /// setters change one parameter each.
    /// </summary>
    public interface ICh0SignalGenerator
    {
        /// <summary>
        /// Returns the type of unit currently being used in the signal generator, either Amperes or Diopters
        /// </summary>
        /// <returns></returns>
        EICC4cPwmUnitType GetUnitType();

        /// <summary>
        /// Sets the signal generator to use current or diopters as unit
        /// </summary>
        /// <param name="unit">unit to use in the signal generator</param>
        void SetUnitType(EICC4cPwmUnitType unit);

        /// <summary>
        /// Return true if the signal generator is running
        /// </summary>
        /// <returns></returns>
        bool IsRunning();

        /// <summary>
        /// Switch the signal generator
        /// </summary>
        /// <param name="enable">True will enable the signal generator and show the signal, false will stop it.</param>
        void SwitchRunning(bool enable);
        
        /// <summary>
        /// Returns the shape of the signal
        /// </summary>
        /// <returns></returns>
        ESignalGeneratorShape GetShape();

        /// <summary>
        /// Sets type of the signal generator
        /// </summary>
        /// <param name="shape"></param>
        void SetShape(ESignalGeneratorShape shape);

        /// <summary>
        /// Return the signal generator frequency in Hz
        /// </summary>
        /// <returns>Frequency in Hz</returns>
        float GetFrequency();

        /// <summary>
        /// Set the signal generator frequency.
        /// </summary>
        /// <param name="value">Frequency in Hz.</param>
        void SetFrequency(float value);
        
        /// <summary>
        /// Returns the amplitude of the signal in diopters or ampers
        /// </summary>
        /// <returns></returns>
        float GetAmplitude();

        /// <summary>
        /// Set the current amplitude for the current channel in Amperes
        /// </summary>
        /// <param name="value">Current amplitude to set in value. Units is Amperes. The value must be in acceptable min and max range, otherwise FW will block it.</param>
        void SetAmplitude(float value);

        /// <summary>
        /// Returns the signal generator offset amplitude of the signal
        /// </summary>
        float GetOffset();

        /// <summary>
        /// Set the signal generator offset amplitude
        /// </summary>
        /// <param name="offset">Offset amplitude to set</param>
        void SetOffset(float offset);

        /// <summary>
        /// Return the phase delay of the signal in Radians
        /// </summary>
        /// <returns></returns>
        float GetPhaseDelay();

        /// <summary>
        /// WARNING: do not use, no implemented in FW
        /// Set the phase delay of the signal in degrees from 0-360
        /// </summary>
        /// <param name="phaseDelay">Phase delay for the signal degrees</param>
        void SetPhaseDelayDegrees(float phaseDelay);

        /// <summary>
        /// WARNING: do not use, no implemented in FW
        /// Return the phase delay of the signal in degrees 0-360
        /// </summary>
        /// <returns></returns>
        float GetPhaseDelayDegrees();

        /// <summary>
        /// Set the phase delay of the signal in Radian
        /// </summary>
        /// <param name="phaseDelay">Phase delay of the signal in Radian</param>
        void SetPhaseDelay(float phaseDelay);

        /// <summary>
        /// Return the cycles of the signal generator
        /// </summary>
        /// <returns></returns>
        int GetCycles();

        /// <summary>
        /// Set the cycles of the signal generator
        /// </summary>
        /// <param name="cycles">Number of cycles to perform.</param>
        void SetCycles(int cycles);

        /// <summary>
        /// Return the duty cycles of the signal generator in a sawtooth wave
        /// </summary>
        /// <returns></returns>
        float GetDutyCycles();
        
        /// <summary>
        /// Set the duty cycles of the signal generator in percentage for a sawtooth signal
        /// </summary>
        /// <param name="dutyCycles">Duty cycle to set.</param>
        void SetDutyCycles(float dutyCycles);

        /// <summary>
        /// Returns the external trigger being used in the signal generator
        /// </summary>
        /// <returns></returns>
        EExternalTriggerType GetExternalTrigger();

        /// <summary>
        /// Change the external trigger of the signal generator
        /// </summary>
        /// <param name="trigger">External trigger type to set.</param>
        void SetExternalTrigger(EExternalTriggerType trigger);

        /// <summary>
        /// Returns the values of signal generator's parameters
        /// </summary>
        /// <returns></returns>
        SignalGeneratorParametersDto GetSignalGeneratorValues();

        /// <summary>
        /// Sets the values of signal generator's parameters
        /// </summary>
        /// <param name="axisValues"></param>
        void SetSignalGeneratorValues(SignalGeneratorParametersDto axisValues);
    }
}
