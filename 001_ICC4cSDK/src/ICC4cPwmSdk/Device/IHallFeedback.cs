/*
 * Configures hall-sensor feedback per EChannel or per ESensor. Callers can switch sensor readout
 * on or off, load a sensor transform matrix, set linearization coefficients and PID gains, output
 * limits and filter cutoff, choose the output conditioning system, and read a normalised sensor
 * value.
 */
using System;
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
    public interface IHallFeedback
    {
        /// <summary>
        /// Enable Sensor Readout
        /// </summary>
        /// <param name="enable"> Enable or Disable hall sensor readout</param>
        void EnableSensorReadout(bool enable);
        void SetDefaultState(int value);
        void SensorTransformMatrix(EChannel channel, Single[] matrix);  
        void SetPidMinMaxOutputFeedbackOnChannel(EChannel channel, float min, float max);
        /// <summary>
        /// Takes six float coefficients for one sensor rather than for a channel.
        /// </summary>
        void SetLinearizationCoefficients(ESensor sensor, float c, float d1, float d2, float d3, float d4, float e);
        void SetOutputConditioningStageSystem(EChannel channel, EOutputConditioningStageSystem system);
        void SetPidFilterCutOffFrequencyOnChannel(EChannel channel, float frequency);
        void SetPidGainsOnChannel(EChannel channel, float kp, float ki, float kd);
        /// <summary>
        /// The enable flag is an int here, not a bool.
        /// </summary>
        void SetPidAsControlMode(EChannel channel, int enabled);
        float GetNormalisedHallSensor(ESensor sensor);
    }
}
