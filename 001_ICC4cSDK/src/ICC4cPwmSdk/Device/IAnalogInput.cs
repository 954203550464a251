/*
 * Declares the per-channel settings of the analog input: current and diopter ranges as separate
 * min and max setters and getters, arrays of voltage points and value points, the unit type and
 * the extrapolation mode. Every member takes an EChannel, so each channel is configured and read
 * on its own. The current limits can also be fetched together as one CurrentLimitsDto. Input type
 * has two getters, GetAnalogActiveInputType and GetAnalogInputType, and only the second has a
 * matching setter.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
    public interface IAnalogInput
    {
        void SetAnalogInputCurrentMax(EChannel channel, float current);

        void SetAnalogInputCurrentMin(EChannel channel, float current);

        float GetAnalogInputCurrentMax(EChannel channel);

        float GetAnalogInputCurrentMin(EChannel channel);

        void SetAnalogInputDiopterMax(EChannel channel, float diopter);

        void SetAnalogInputDiopterMin(EChannel channel, float diopter);

        float GetAnalogInputDiopterMax(EChannel channel);

        float GetAnalogInputDiopterMin(EChannel channel);

        CurrentLimitsDto GetMinimumAndMaximumCurrent(EChannel channel);

        void SetAnalogInputVoltagePoints(EChannel channel, float[] voltages);

        void SetAnalogInputValuePoints(EChannel channel, float[] values);


        void SetAnalogInputType(EChannel channel, EICC4cPwmUnitType unitType);

        EICC4cPwmUnitType GetAnalogActiveInputType(EChannel channel);

        EICC4cPwmUnitType GetAnalogInputType(EChannel channel);

        void SetAnalogInputExtrapolation(EChannel channel, EExtrapolationType extrapolation);

        EExtrapolationType GetAnalogInputExtrapolation(EChannel channel);



    }
}
