/*
 * Vector ids of the four channels: the low hex digit is the channel (0 to 3) and the digit above
 * it the kind of vector, so 0x2823 is the output coefficients of channel 3. These ids live in
 * their own address space, apart from the value registers.
 */
namespace ICC4cPwmSdk.Device.Registers
{
    /// <summary>
    /// Vectors of the channels (an address space of its own beside the value registers).
    /// </summary>
    public enum EIcc4cVectorMap
    {
        /// <summary>
        /// Each group of four holds one id per channel, which a per-channel register set exposes as
        /// a single property.
        /// </summary>
        I2CListChannel0 = 0x2800,
        I2CListChannel1 = 0x2801,
        I2CListChannel2 = 0x2802,
        I2CListChannel3 = 0x2803,
        InputCoefficientsVectorChannel0 = 0x2810,
        InputCoefficientsVectorChannel1 = 0x2811,
        InputCoefficientsVectorChannel2 = 0x2812,
        InputCoefficientsVectorChannel3 = 0x2813,
        OutputCoefficientsVectorChannel0 = 0x2820,
        OutputCoefficientsVectorChannel1 = 0x2821,
        OutputCoefficientsVectorChannel2 = 0x2822,
        OutputCoefficientsVectorChannel3 = 0x2823,
        InputStageAnalogInputVoltageVectorChannel0 = 0x2830,
        InputStageAnalogInputVoltageVectorChannel1 = 0x2831,
        InputStageAnalogInputVoltageVectorChannel2 = 0x2832,
        InputStageAnalogInputVoltageVectorChannel3 = 0x2833,
        InputStageAnalogInputVoltageValuesChannel0 = 0x2840,
        InputStageAnalogInputVoltageValuesChannel1 = 0x2841,
        InputStageAnalogInputVoltageValuesChannel2 = 0x2842,
        InputStageAnalogInputVoltageValuesChannel3 = 0x2843
    }
}
