using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Channel 0 analog input settings, with a current range and a diopter range that are set
    /// separately. Voltage points and value points are passed as two separate arrays, one call
    /// each. SetAnalogInputType picks the unit of the value points. There are two type getters:
    /// GetAnalogInputType returns the configured type, and GetAnalogActiveInputType returns the
    /// type currently in effect, so do not treat them as the same value. The extrapolation members
    /// are marked for firmware debugging only.
    /// </summary>
    public interface ICh0AnalogInput
    {
        /// <summary>
        /// Set the analog input max current
        /// </summary>
        /// <param name="current"> The maximum current that can flow in the output stage</param>
        void SetAnalogInputCurrentMax(float current);

        /// <summary>
        /// Set the analog input min current
        /// </summary>
        /// <param name="current"> The minimum current that can flow in the output stage</param>
        void SetAnalogInputCurrentMin(float current);

        /// <summary>
        /// Get the analog input max current
        /// </summary>
        /// <returns> The maximum current that can flow in the output stage</returns>
        float GetAnalogInputCurrentMax();

        /// <summary>
        /// Get the analog input min current
        /// </summary>
        /// <returns> The minimum current that can flow in the output stage</returns>
        float GetAnalogInputCurrentMin();

        /// <summary>
        /// Set the analog input diopter max current
        /// </summary>
        /// <param name="diopter">The maximum diopter that can flow in the output stage</param>
        void SetAnalogInputDiopterMax(float diopter);

        /// <summary>
        /// Set the analog input diopter min current
        /// </summary>
        /// <param name="diopter">The minimum diopter that can flow in the output stage</param>
        void SetAnalogInputDiopterMin(float diopter);

        /// <summary>
        /// Get the analog input diopter max current
        /// </summary>
        /// <returns>The maximum diopter that can flow in the output stage</returns>
        float GetAnalogInputDiopterMax();

        /// <summary>
        /// Get the analog input diopter min current
        /// </summary>
        /// <returns>The minimum diopter that can flow in the output stage</returns>
        float GetAnalogInputDiopterMin();

        /// <summary>
        /// Get the minimum and maximum current of the currently plugged lens
        /// </summary>
        /// <returns>The minimum and maximum current</returns>
        CurrentLimitsDto GetMinimumAndMaximumCurrent();

        /// <summary>
        /// Set the analog Voltage Points
        /// </summary>
        /// <param name="voltages"></param>
        void SetAnalogInputVoltagePoints(float[] voltages);

        /// <summary>
        /// Set the analog Diopter or Current points
        /// </summary>
        /// <param name="values"></param>
        void SetAnalogInputValuePoints(float[] values);

        /// <summary>
        /// Set the analog input type (Diopter or Current)
        /// </summary>
        /// <param name="unitType"></param>
        void SetAnalogInputType(EICC4cPwmUnitType unitType);
        
        /// <summary>
        /// Get the current active analog input type (Diopter or Current)
        /// </summary>
        /// <returns></returns>
        EICC4cPwmUnitType GetAnalogActiveInputType();

        /// <summary>
        /// Get the analog input type (Diopter or Current)
        /// </summary>
        /// <returns></returns>
        EICC4cPwmUnitType GetAnalogInputType();

        /// <summary>
        /// WARNING: only for FW development debugging, AVOID to use this, or use it carefully!
        /// Set the analog extrapolation type
        /// </summary>
        /// <param name="extrapolation"></param>
        void SetAnalogInputExtrapolation(EExtrapolationType extrapolation);
        
        /// <summary>
        /// WARNING: only for FW development debugging, AVOID to use this, or use it carefully!
        /// Get the analog extrapolation type
        /// </summary>
        EExtrapolationType GetAnalogInputExtrapolation();
    }
}
