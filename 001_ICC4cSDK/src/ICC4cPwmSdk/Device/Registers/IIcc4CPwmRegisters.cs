/*
 * Per-channel register map: each property yields the register or vector id that one channel uses
 * for a setting. Code written against it reaches any channel once it holds that channel's
 * implementation, which IsCorrectChannel lets it find. Value settings are EIcc4CRegisters ids;
 * lists and coefficient tables are EIcc4cVectorMap ids from the separate vector address space. The
 * three methods at the end turn a number of points into indices for vector patterns, by the rules
 * of each implementation.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device.Registers
{
    /// <summary>
    /// Registers and vectors of one channel of the ICC-4C board.
    /// </summary>
    public interface IIcc4CPwmRegisters
    {
        /// <summary>
        /// Tells whether this set belongs to the given channel, so a caller can pick the matching
        /// set out of several.
        /// </summary>
        bool IsCorrectChannel(EChannel channel);

        /// <summary>
        /// Properties only name addresses; reading or writing the value at an address is left to
        /// the caller.
        /// </summary>
        EIcc4CRegisters BoardPositiveCurrentLimit { get; }
        EIcc4CRegisters BoardNegativeCurrentLimit { get; }
        EIcc4CRegisters InputSignalStageSystem { get; }
        EIcc4CRegisters InputStageStaticInputId { get; }
        EIcc4CRegisters InputStageStaticInputCurrent { get; }
        /// <summary>
        /// Static input comes as current, focal power and unitless values, beside the unit register
        /// below.
        /// </summary>
        EIcc4CRegisters InputStageStaticInputFocalPower { get; }
        EIcc4CRegisters InputStageStaticInputUnitless { get; }
        EIcc4CRegisters InputStageStaticInputUnit { get; }
        EIcc4CRegisters OutputConditioningStageSystem { get; }
        EIcc4CRegisters OutputConditioningOffId { get; }
        EIcc4CRegisters OutputConditioningFilterInputId { get; }
        EIcc4CRegisters InputStageVectorPatternId { get; }
        EIcc4CRegisters InputStageVectorPatternUnitType { get; }
        EIcc4CRegisters InputStageVectorPatternRun { get; }
        EIcc4CRegisters InputStageVectorPatternStartIndex { get; }
        EIcc4CRegisters InputStageVectorPatternEndIndex { get; }
        EIcc4CRegisters InputStageVectorPatternStartIndex2 { get; }
        EIcc4CRegisters InputStageVectorPatternEndIndex2 { get; }
        EIcc4CRegisters InputStageVectorPatternExternalTriggerGpiox { get; }
        EIcc4CRegisters InputStageVectorPatternSampleRate { get; }
        EIcc4CRegisters InputStageVectorPatternMinimumSamplingRate { get; }
        EIcc4CRegisters InputStageVectorPatternMaximumSamplingRate { get; }
        EIcc4CRegisters InputStageVectorPatternCycles { get; }
        EIcc4CRegisters InputStageVectorPatternExternalTrigger { get; }
        EIcc4CRegisters InputSignalVectorPatternExternalTriggerDivider { get; }
        EIcc4CRegisters InputSignalVectorPatternExternalTriggerOffset { get; }
        EIcc4CRegisters ConnectedDeviceType { get; }
        EIcc4CRegisters InputStageSignalGeneratorId { get; }
        EIcc4CRegisters InputConditioningOffsetAndScaleGain { get; }
        EIcc4CRegisters InputConditioningOffsetAndScaleOffset { get; }
        EIcc4CRegisters InputConditioningOffsetAndScaleTransitionRate { get; }
        EIcc4CRegisters InputStageSignalGeneratorAmplitude { get; }
        EIcc4CRegisters InputStageSignalGeneratorFrequency { get; }
        EIcc4CRegisters InputStageSignalGeneratorOffset { get; }
        EIcc4CRegisters InputStageSignalGeneratorPhaseDelay { get; }
        EIcc4CRegisters InputStageSignalGeneratorShape { get; }
        EIcc4CRegisters InputStageSignalGeneratorWaveformRun { get; }
        EIcc4CRegisters InputStageSignalGeneratorWaveformUnit { get; }
        EIcc4CRegisters InputStageSignalGeneratorCycles { get; }
        EIcc4CRegisters InputStageSignalGeneratorDutyCycles { get; }
        EIcc4CRegisters InputStageSignalGeneratorStairNumber { get; }
        EIcc4CRegisters InputStageSignalGeneratorExternalTrigger { get; }
        EIcc4CRegisters InputStageSignalGeneratorExternalTriggerGpiox { get; }
        EIcc4CRegisters ControlModeStageSystem { get; }
        EIcc4CRegisters ControlModeStageCurrentId { get; }
        EIcc4CRegisters MiscFeaturesEnableOutputStage { get; }
        EIcc4CRegisters MiscFeaturesAdcI { get; }
        EIcc4CRegisters MiscFeaturesAdcV { get; }
        EIcc4CRegisters MiscFeaturesDevPower { get; }
        EIcc4CRegisters MiscFeaturesAnlgIn { get; }
        EIcc4CRegisters MiscFeaturesResistance { get; }
        EIcc4CRegisters LensCompensationOutputDiopter { get; }
        EIcc4CRegisters LensCompensationOutputCurrent { get; }
        /// <summary>
        /// Four separate registers for the flag limits: min red, min yellow, max yellow and max
        /// red.
        /// </summary>
        EIcc4CRegisters MinLimitForRedFlag { get; }
        EIcc4CRegisters MinLimitForYellowFlag { get; }
        EIcc4CRegisters MaxLimitForYellowFlag { get; }
        EIcc4CRegisters MaxLimitForRedFlag { get; }
        EIcc4CRegisters MaxLimitForScrollingFlag { get; }
        EIcc4CRegisters MinLimitForScrollingFlag { get; }
        EIcc4CRegisters GuaranteedTemperatureMin { get; }
        EIcc4CRegisters GuaranteedTemperatureMax { get; }
        /// <summary>
        /// A vector id, not a value register: its type is EIcc4cVectorMap, whose I2CListChannel0 to
        /// 3 give one id per channel.
        /// </summary>
        EIcc4cVectorMap I2CListChannel { get; }
        EIcc4CRegisters InputStageAnalogInputDiopterMax { get; }
        EIcc4CRegisters InputStageAnalogInputDiopterMin { get; }
        EIcc4CRegisters ControlModeStageFocalPowerId { get; }
        /// <summary>
        /// Both analog input tables are vectors, each with its own id per channel.
        /// </summary>
        EIcc4cVectorMap InputStageAnalogInputVoltageVector { get; }
        EIcc4cVectorMap InputStageAnalogInputValuesVector { get; }
        EIcc4CRegisters InputStageAnalogInputActiveInputType { get; }
        EIcc4CRegisters InputStageAnalogInputUnitType { get; }
        EIcc4CRegisters InputStageAnalogInputExtrapolation { get; }
        EIcc4CRegisters InputStageAnalogInputLutSize { get; }
        EIcc4CRegisters LinearOutputStageCurrentLimit { get; }
        EIcc4CRegisters LinearOutputStageAverageLimitPeriod { get; }
        EIcc4CRegisters LinearOutputStageAverageLimitSum { get; }
        EIcc4CRegisters LinearOutputStageCooldownPeriod { get; }
        EIcc4CRegisters LinearOutputStageOutputDisabled { get; }
        EIcc4CRegisters LinearOutputStageOutputCurrent { get; }
        EIcc4CRegisters SensorTransformStageOut { get; }
        EIcc4CRegisters SmartStepManagerActivation { get; }
        EIcc4CRegisters ActiveFilterMask { get; }
        EIcc4CRegisters FilterInstance { get; }
        EIcc4CRegisters LoadFilterCoefficients { get; }
        EIcc4CRegisters InputCoefficientNumber { get; }
        EIcc4CRegisters OutputCoefficientNumber { get; }
        EIcc4CRegisters FilterInputValue { get; }
        EIcc4CRegisters FilterOutputValue { get; }
        /// <summary>
        /// The filter coefficients are vectors with four channel ids each in EIcc4cVectorMap, while
        /// InputCoefficientNumber and OutputCoefficientNumber above are value registers.
        /// </summary>
        EIcc4cVectorMap FilterInputCoefficientsVector { get; }
        EIcc4cVectorMap FilterOutputCoefficientsVector { get; }
        EIcc4CRegisters InputStageAnalogInputId { get; }
        EIcc4CRegisters InputStageAnalogInputCurrentMax { get; }
        EIcc4CRegisters InputStageAnalogInputCurrentMin { get; }
        EIcc4CRegisters ControlModeStagePIDId { get; }
        EIcc4CRegisters PidEnableGainSchedulingChannel { get; }
        EIcc4CRegisters PidPGainChannel { get; }
        EIcc4CRegisters PidIGainChannel { get; }
        EIcc4CRegisters PidDGainChannel { get; }
        EIcc4CRegisters PidMinimumOutputChannel { get; }
        EIcc4CRegisters PidMaximumOutputChannel { get; }
        EIcc4CRegisters PidCutOffFrequencyChannel { get; }
        EIcc4CRegisters InputStageSignalGeneratorTriggerTimeShift { get; }
        EIcc4CRegisters InputStageSignalGeneratorTriggerDutyCycle { get; }
        EIcc4CRegisters InputStageSignalGeneratorSettlingDelay { get; }
        /// <summary>
        /// Takes a number of points and returns an index; the arithmetic lives in each
        /// implementation, so callers pass the count rather than an index.
        /// </summary>
        int GetVpmMemoryIndex(int numberOfPoints);
        /// <summary>
        /// Start and end indices for a vector of the given number of points, as the implementation
        /// computes them.
        /// </summary>
        int GetVectorStartIndex(int numberOfPoints);
        int GetVectorEndIndex(int numberOfPoints);
    }
}
