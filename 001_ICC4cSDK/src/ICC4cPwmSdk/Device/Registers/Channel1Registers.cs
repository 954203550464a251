/*
 * Maps the channel-independent register names of IIcc4CPwmRegisters onto channel 1's concrete
 * identifiers, so that code written against the interface can address channel 1 without naming
 * channel-specific enum members. Every property is expression-bodied and returns a fixed constant
 * from EIcc4CRegisters or EIcc4cVectorMap. The class has no fields, so reads carry no state and
 * can come in any order. Three helper methods turn a point count into indices by multiplying it by
 * a fixed factor.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device.Registers
{
    /// <summary>
    /// Holds no instance data, so any two instances return identical values and one instance can be
    /// shared freely. Moving these mappings to another channel means changing every property
    /// together, because each one hard-codes a channel 1 constant.
    /// </summary>
    public class Channel1Registers:AbstractChannelRegisters, IIcc4CPwmRegisters
    {
        /// <summary>
        /// The override keyword means the base class declares Channel as abstract or virtual; this
        /// value should agree with the channel 1 constants returned by the properties below.
        /// </summary>
        protected override EChannel Channel => EChannel.Channel1;

        /// <summary>
        /// The board's positive and negative current limits are separate registers, so reading or
        /// writing both bounds takes two register accesses.
        /// </summary>
        public EIcc4CRegisters BoardPositiveCurrentLimit => EIcc4CRegisters.PositiveCurrentLimitCH1;
        public EIcc4CRegisters BoardNegativeCurrentLimit => EIcc4CRegisters.NegativeCurrentLimitCH1;

        public EIcc4CRegisters InputSignalStageSystem => EIcc4CRegisters.InputSignalStageSystemChannel1;
        public EIcc4CRegisters InputStageStaticInputId => EIcc4CRegisters.InputStageStaticInputIdChannel1;
        public EIcc4CRegisters InputStageStaticInputCurrent => EIcc4CRegisters.InputStageStaticInputCurrentChannel1;
        public EIcc4CRegisters InputStageStaticInputFocalPower => EIcc4CRegisters.InputStageStaticInputFocalPowerChannel1;
        public EIcc4CRegisters InputStageStaticInputUnitless => EIcc4CRegisters.InputStageStaticInputUnitlessChannel1;
        /// <summary>
        /// Despite its name, this property returns the register for the active static input type,
        /// so a caller asking for the static input unit gets that register.
        /// </summary>
        public EIcc4CRegisters InputStageStaticInputUnit => EIcc4CRegisters.InputStageStaticInputActiveStaticInputTypeChannel1;

        public EIcc4CRegisters OutputConditioningStageSystem => EIcc4CRegisters.OutputConditioningStageSystemChannel1;
        public EIcc4CRegisters OutputConditioningOffId => EIcc4CRegisters.OutputConditioningOffIdChannel1;
        /// <summary>
        /// The property says FilterInputId, but the register it returns is
        /// OutputConditioningFilterIdChannel1, with no "Input" in its name.
        /// </summary>
        public EIcc4CRegisters OutputConditioningFilterInputId => EIcc4CRegisters.OutputConditioningFilterIdChannel1;

        public EIcc4CRegisters InputStageVectorPatternId => EIcc4CRegisters.InputStageVectorPatternIdChannel1;
        public EIcc4CRegisters InputStageVectorPatternUnitType => EIcc4CRegisters.InputStageVectorPatternUnitTypeChannel1;
        public EIcc4CRegisters InputStageVectorPatternRun => EIcc4CRegisters.InputStageVectorPatternRunChannel1;
        public EIcc4CRegisters InputStageVectorPatternStartIndex => EIcc4CRegisters.InputStageVectorPatternStartIndexChannel1;
        public EIcc4CRegisters InputStageVectorPatternEndIndex => EIcc4CRegisters.InputStageVectorPatternEndIndexChannel1;

        /// <summary>
        /// A second start/end index pair next to the one above; each pair returns its own register,
        /// so setting one pair does not touch the other.
        /// </summary>
        public EIcc4CRegisters InputStageVectorPatternStartIndex2 => EIcc4CRegisters.InputStageVectorPatternStartIndex2Channel1;
        public EIcc4CRegisters InputStageVectorPatternEndIndex2 => EIcc4CRegisters.InputStageVectorPatternEndIndex2Channel1;
        public EIcc4CRegisters InputStageVectorPatternExternalTriggerGpiox => EIcc4CRegisters.InputStageVectorPatternExternalTriggerGpioxChannel1;
        public EIcc4CRegisters InputStageVectorPatternSampleRate => EIcc4CRegisters.InputStageVectorPatternSampleRateChannel1;
        public EIcc4CRegisters InputStageVectorPatternMinimumSamplingRate => EIcc4CRegisters.InputStageVectorPatternMinimumSamplingRateChannel1;
        public EIcc4CRegisters InputStageVectorPatternMaximumSamplingRate => EIcc4CRegisters.InputStageVectorPatternMaximumSamplingRateChannel1;
        public EIcc4CRegisters InputStageVectorPatternCycles => EIcc4CRegisters.InputStageVectorPatternCyclesChannel1;
        public EIcc4CRegisters InputStageVectorPatternExternalTrigger => EIcc4CRegisters.InputStageVectorPatternExternalTriggerChannel1;
        /// <summary>
        /// These two members use the InputSignal prefix, unlike the InputStage prefix of the
        /// vector-pattern members around them; the enum members they return are spelled the same
        /// way.
        /// </summary>
        public EIcc4CRegisters InputSignalVectorPatternExternalTriggerDivider => EIcc4CRegisters.InputSignalVectorPatternExternalTriggerDividerChannel1;
        public EIcc4CRegisters InputSignalVectorPatternExternalTriggerOffset => EIcc4CRegisters.InputSignalVectorPatternExternalTriggerOffsetChannel1;

        /// <summary>
        /// The register returned here uses the short suffix "1" instead of "Channel1", so searching
        /// the enum for "Channel1" alone will not find it.
        /// </summary>
        public EIcc4CRegisters ConnectedDeviceType => EIcc4CRegisters.MiscFeaturesDevType1;

        public EIcc4CRegisters InputStageSignalGeneratorId => EIcc4CRegisters.InputStageSignalGeneratorIdChannel1;
        public EIcc4CRegisters InputConditioningOffsetAndScaleGain => EIcc4CRegisters.InputConditioningOffsetAndScaleGainChannel1;
        public EIcc4CRegisters InputConditioningOffsetAndScaleOffset => EIcc4CRegisters.InputConditioningOffsetAndScaleOffsetChannel1;
        public EIcc4CRegisters InputConditioningOffsetAndScaleTransitionRate => EIcc4CRegisters.InputConditioningOffsetAndScaleTransitionRateChannel1;
        
        /// <summary>
        /// Signal generator settings are grouped by name only; each property returns its own
        /// register, and the class adds no checks on amplitude, frequency or phase values.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorAmplitude => EIcc4CRegisters.InputStageSignalGeneratorAmplitudeChannel1;
        public EIcc4CRegisters InputStageSignalGeneratorFrequency => EIcc4CRegisters.InputStageSignalGeneratorFrequencyChannel1;
        public EIcc4CRegisters InputStageSignalGeneratorOffset => EIcc4CRegisters.InputStageSignalGeneratorOffsetChannel1;
        public EIcc4CRegisters InputStageSignalGeneratorPhaseDelay => EIcc4CRegisters.InputStageSignalGeneratorPhaseDelayChannel1;
        public EIcc4CRegisters InputStageSignalGeneratorShape => EIcc4CRegisters.InputStageSignalGeneratorShapeChannel1;
        public EIcc4CRegisters InputStageSignalGeneratorWaveformRun => EIcc4CRegisters.InputStageSignalGeneratorWaveformRunChannel1;
        public EIcc4CRegisters InputStageSignalGeneratorWaveformUnit => EIcc4CRegisters.InputStageSignalGeneratorWaveformUnitChannel1;


        public EIcc4CRegisters ControlModeStageSystem => EIcc4CRegisters.ControlModeStageSystemChannel1;
        /// <summary>
        /// Maps to the register named CurrentModeId, while the property drops "Mode" from its name.
        /// </summary>
        public EIcc4CRegisters ControlModeStageCurrentId => EIcc4CRegisters.ControlModeStageCurrentModeIdChannel1;
        public EIcc4CRegisters InputStageSignalGeneratorCycles => EIcc4CRegisters.InputStageSignalGeneratorCyclesChannel1;
        /// <summary>
        /// The property name is plural (DutyCycles), but the register it returns is the singular
        /// DutyCycleChannel1.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorDutyCycles => EIcc4CRegisters.InputStageSignalGeneratorDutyCycleChannel1;

        public EIcc4CRegisters InputStageSignalGeneratorStairNumber => EIcc4CRegisters.InputStageSignalGeneratorStairNumberChannel1;
        public EIcc4CRegisters InputStageSignalGeneratorExternalTrigger => EIcc4CRegisters.InputStageSignalGeneratorExternalTriggerChannel1;
        public EIcc4CRegisters InputStageSignalGeneratorExternalTriggerGpiox => EIcc4CRegisters.InputStageSignalGeneratorExternalTriggerGpioxChannel1;
        public EIcc4CRegisters InputStageSignalGeneratorTriggerTimeShift => EIcc4CRegisters.InputStageSignalGeneratorTriggerTimeShiftChannel1;
        public EIcc4CRegisters InputStageSignalGeneratorTriggerDutyCycle => EIcc4CRegisters.InputStageSignalGeneratorTriggerDutyCycleChannel1;
        public EIcc4CRegisters InputStageSignalGeneratorSettlingDelay => EIcc4CRegisters.InputStageSignalGeneratorSettlingDelayChannel1;

        // Protection Feature
        public EIcc4CRegisters MinLimitForRedFlag => EIcc4CRegisters.MinLimitForRedFlagChannel1;
        /// <summary>
        /// Red, yellow and scrolling flag limits are each exposed as separate min and max
        /// registers; nothing here enforces that a min stays below its max.
        /// </summary>
        public EIcc4CRegisters MinLimitForYellowFlag => EIcc4CRegisters.MinLimitForYellowFlagChannel1;
        public EIcc4CRegisters MaxLimitForYellowFlag => EIcc4CRegisters.MaxLimitForYellowFlagChannel1;
        public EIcc4CRegisters MaxLimitForRedFlag => EIcc4CRegisters.MaxLimitForRedFlagChannel1;
        public EIcc4CRegisters MaxLimitForScrollingFlag => EIcc4CRegisters.MaxLimitForScrollingFlagChannel1;
        public EIcc4CRegisters MinLimitForScrollingFlag => EIcc4CRegisters.MinLimitForScrollingFlagChannel1;
        public EIcc4CRegisters GuaranteedTemperatureMin => EIcc4CRegisters.GuaranteedTemperatureMinChannel1;
        public EIcc4CRegisters GuaranteedTemperatureMax => EIcc4CRegisters.GuaranteedTemperatureMaxChannel1;

        // Diagnostic
        public EIcc4CRegisters MiscFeaturesEnableOutputStage => EIcc4CRegisters.MiscFeaturesEnableOutputStageChannel1;
        /// <summary>
        /// The diagnostic registers from here to the resistance one end in "1" instead of
        /// "Channel1", like the device-type register above.
        /// </summary>
        public EIcc4CRegisters MiscFeaturesAdcI => EIcc4CRegisters.MiscFeaturesAdcI1;
        public EIcc4CRegisters MiscFeaturesAdcV => EIcc4CRegisters.MiscFeaturesAdcV1;
        public EIcc4CRegisters MiscFeaturesDevPower => EIcc4CRegisters.MiscFeaturesDevPower1;
        public EIcc4CRegisters MiscFeaturesAnlgIn => EIcc4CRegisters.MiscFeaturesAnlgIn1;
        public EIcc4CRegisters MiscFeaturesResistance => EIcc4CRegisters.MiscFeaturesResistance1;

        // Optoelectronic specifics
        public EIcc4CRegisters LensCompensationOutputDiopter => EIcc4CRegisters.LensCompensationOutputDiopterChannel1;
        public EIcc4CRegisters LensCompensationOutputCurrent => EIcc4CRegisters.LensCompensationOutputCurrentChannel1;

        // Input stage Analog Input
        public EIcc4CRegisters InputStageAnalogInputId => EIcc4CRegisters.InputStageAnalogInputIdChannel1;
        /// <summary>
        /// This focal-power control-mode register sits in the analog-input group but belongs to the
        /// control-mode stage, as its enum name shows.
        /// </summary>
        public EIcc4CRegisters ControlModeStageFocalPowerId => EIcc4CRegisters.ControlModeStageFocalPowerModeIdChannel1;
        public EIcc4CRegisters InputStageAnalogInputCurrentMax => EIcc4CRegisters.InputStageAnalogInputCurrentMaxChannel1;
        public EIcc4CRegisters InputStageAnalogInputCurrentMin => EIcc4CRegisters.InputStageAnalogInputCurrentMinChannel1;
        public EIcc4CRegisters InputStageAnalogInputDiopterMax => EIcc4CRegisters.InputStageAnalogInputDiopterMaxChannel1;
        public EIcc4CRegisters InputStageAnalogInputDiopterMin => EIcc4CRegisters.InputStageAnalogInputDiopterMinChannel1;
        /// <summary>
        /// These two return EIcc4cVectorMap rather than EIcc4CRegisters; since C# enums are
        /// distinct types with no implicit conversion, the compiler rejects passing them where a
        /// register identifier is expected.
        /// </summary>
        public EIcc4cVectorMap InputStageAnalogInputVoltageVector => EIcc4cVectorMap.InputStageAnalogInputVoltageVectorChannel1;
        /// <summary>
        /// The property is called ValuesVector, while the enum member is
        /// InputStageAnalogInputVoltageValuesChannel1.
        /// </summary>
        public EIcc4cVectorMap InputStageAnalogInputValuesVector => EIcc4cVectorMap.InputStageAnalogInputVoltageValuesChannel1;
        public EIcc4CRegisters InputStageAnalogInputActiveInputType => EIcc4CRegisters.InputStageAnalogInputActiveInputTypeChannel1;
        public EIcc4CRegisters InputStageAnalogInputUnitType => EIcc4CRegisters.InputStageAnalogInputUnitTypeChannel1;
        public EIcc4CRegisters InputStageAnalogInputExtrapolation => EIcc4CRegisters.InputStageAnalogInputExtrapolationChannel1;
        public EIcc4CRegisters InputStageAnalogInputLutSize => EIcc4CRegisters.InputStageAnalogInputLutSizeChannel1;


        // Linear output stage
        public EIcc4CRegisters LinearOutputStageCurrentLimit => EIcc4CRegisters.OutputStageLinearOutputCurrentLimitChannel1;
        public EIcc4CRegisters LinearOutputStageAverageLimitPeriod => EIcc4CRegisters.OutputStageLinearOutputAverageLimitPeriodChannel1;
        public EIcc4CRegisters LinearOutputStageAverageLimitSum => EIcc4CRegisters.OutputStageLinearOutputAverageLimitSumChannel1;
        public EIcc4CRegisters LinearOutputStageCooldownPeriod => EIcc4CRegisters.OutputStageLinearOutputCooldownPeriodChannel1;

        public EIcc4CRegisters LinearOutputStageOutputDisabled => EIcc4CRegisters.OutputStageLinearOutputDisabledChannel1;
        public EIcc4CRegisters LinearOutputStageOutputCurrent => EIcc4CRegisters.OutputStageLinearOutputOutputCurrentChannel1;

        /// <summary>
        /// Another vector identifier, returned as EIcc4cVectorMap like the analog-input and
        /// filter-coefficient vectors.
        /// </summary>
        public EIcc4cVectorMap I2CListChannel => EIcc4cVectorMap.I2CListChannel1;

        // sensor transform stage
        public EIcc4CRegisters SensorTransformStageOut => EIcc4CRegisters.SensorTransformStageOut1;

        //smart step manager
        public EIcc4CRegisters SmartStepManagerActivation => EIcc4CRegisters.SmartStepManagerIsActiveChannel1;

        // Analog filter
        public EIcc4CRegisters ActiveFilterMask => EIcc4CRegisters.ActiveFilterMaskChannel1;
        public EIcc4CRegisters FilterInstance => EIcc4CRegisters.FilterInstanceChannel1;
        public EIcc4CRegisters LoadFilterCoefficients => EIcc4CRegisters.LoadFilterCoefficientsChannel1;
        public EIcc4CRegisters InputCoefficientNumber => EIcc4CRegisters.InputCoefficientNumberChannel1;
        public EIcc4CRegisters OutputCoefficientNumber => EIcc4CRegisters.OutputCoefficientNumberChannel1;
        /// <summary>
        /// The filter input and output value properties add a Filter prefix that the enum members
        /// lack, for example FilterInputValue maps to InputValueChannel1.
        /// </summary>
        public EIcc4CRegisters FilterInputValue => EIcc4CRegisters.InputValueChannel1;
        public EIcc4CRegisters FilterOutputValue => EIcc4CRegisters.OutputValueChannel1;
        /// <summary>
        /// The four F1 to F4 outputs each return a separate register; the mask and instance
        /// registers above are separate registers too.
        /// </summary>
        public EIcc4CRegisters FilterOutputValueF1 => EIcc4CRegisters.OutputValueF1Channel1;
        public EIcc4CRegisters FilterOutputValueF2 => EIcc4CRegisters.OutputValueF2Channel1;
        public EIcc4CRegisters FilterOutputValueF3 => EIcc4CRegisters.OutputValueF3Channel1;
        public EIcc4CRegisters FilterOutputValueF4 => EIcc4CRegisters.OutputValueF4Channel1;
        public EIcc4cVectorMap FilterInputCoefficientsVector => EIcc4cVectorMap.InputCoefficientsVectorChannel1;
        public EIcc4cVectorMap FilterOutputCoefficientsVector => EIcc4cVectorMap.OutputCoefficientsVectorChannel1;

        // PID
        public EIcc4CRegisters ControlModeStagePIDId => EIcc4CRegisters.ControlModeStagePIDIdChannel1;
        /// <summary>
        /// The PID properties keep a Channel suffix although the class is already channel 1 only;
        /// the enum members insert "OfPid" after ControlModeStage.
        /// </summary>
        public EIcc4CRegisters PidEnableGainSchedulingChannel => EIcc4CRegisters.ControlModeStageOfPidEnableGainSchedulingChannel1;
        public EIcc4CRegisters PidPGainChannel => EIcc4CRegisters.ControlModeStageOfPidPGainChannel1;
        public EIcc4CRegisters PidIGainChannel => EIcc4CRegisters.ControlModeStageOfPidIGainChannel1;
        public EIcc4CRegisters PidDGainChannel => EIcc4CRegisters.ControlModeStageOfPidDGainChannel1;
        public EIcc4CRegisters PidMinimumOutputChannel => EIcc4CRegisters.ControlModeStageOfPidMinimumOutputChannel1;
        public EIcc4CRegisters PidMaximumOutputChannel => EIcc4CRegisters.ControlModeStageOfPidMaximumOutputChannel1;
        public EIcc4CRegisters PidMinimumIntegralChannel => EIcc4CRegisters.ControlModeStageOfPidMinimumIntegralChannel1;
        public EIcc4CRegisters PidMaximumIntegralChannel => EIcc4CRegisters.ControlModeStageOfPidMaximumIntegralChannel1;
        public EIcc4CRegisters PidDesiredSetPointChannel => EIcc4CRegisters.ControlModeStageOfPidDesiredSetPointChannel1;
        public EIcc4CRegisters PidApChannel => EIcc4CRegisters.ControlModeStageOfPidApChannel1;
        public EIcc4CRegisters PidBpChannel => EIcc4CRegisters.ControlModeStageOfPidBpChannel1;
        public EIcc4CRegisters PidCpChannel => EIcc4CRegisters.ControlModeStageOfPidCpChannel1;
        public EIcc4CRegisters PidAiChannel => EIcc4CRegisters.ControlModeStageOfPidAiChannel1;
        public EIcc4CRegisters PidBiChannel => EIcc4CRegisters.ControlModeStageOfPidBiChannel1;
        public EIcc4CRegisters PidCiChannel => EIcc4CRegisters.ControlModeStageOfPidCiChannel1;
        public EIcc4CRegisters PidAdChannel => EIcc4CRegisters.ControlModeStageOfPidAdChannel1;
        public EIcc4CRegisters PidBdChannel => EIcc4CRegisters.ControlModeStageOfPidBdChannel1;
        public EIcc4CRegisters PidCdChannel => EIcc4CRegisters.ControlModeStageOfPidCdChannel1;
        /// <summary>
        /// The property is spelled GaingScheduling; the enum member it returns is spelled
        /// GainScheduling.
        /// </summary>
        public EIcc4CRegisters PidGaingSchedulingVariableChannel => EIcc4CRegisters.ControlModeStageOfPidGainSchedulingVariableChannel1;
        /// <summary>
        /// The property is spelled DerivateTerm; the enum member it returns is spelled
        /// DerivativeTerm.
        /// </summary>
        public EIcc4CRegisters PidEnableDerivateTermFilterChannel => EIcc4CRegisters.ControlModeStageOfPidEnableDerivativeTermFilterChannel1;
        public EIcc4CRegisters PidCutOffFrequencyChannel => EIcc4CRegisters.ControlModeStageOfPidCutOffFrequencyChannel1;
        

        /// <summary>
        /// Scales the point count by four; for 10 points it returns 40. There is no check on the
        /// input: zero gives 0, a negative count gives a negative index, and in the default
        /// unchecked context a count above 536,870,911 wraps past int.MaxValue.
        /// </summary>
        public int GetVpmMemoryIndex(int numberOfPoints)
        {
            return numberOfPoints * 4;
        }

        /// <summary>
        /// Returns the point count unchanged as the start index; for 100 points the vector starts
        /// at 100, and zero gives 0.
        /// </summary>
        public int GetVectorStartIndex(int numberOfPoints)
        {
            return numberOfPoints;
        }

        /// <summary>
        /// Doubles the point count, so for 100 points the start is 100 and the end is 200, and the
        /// distance from start to end equals the point count. In the default unchecked context a
        /// count above 1,073,741,823 wraps to a negative value.
        /// </summary>
        public int GetVectorEndIndex(int numberOfPoints)
        {
            return 2 * numberOfPoints;
        }
    }
}
