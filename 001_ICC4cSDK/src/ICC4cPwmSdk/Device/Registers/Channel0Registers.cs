/*
 * Supplies the channel-0 register map: every property returns a fixed member of EIcc4CRegisters or
 * EIcc4cVectorMap. Code written against IIcc4CPwmRegisters can therefore ask for a channel-neutral
 * setting, such as a current limit, a PID gain or a filter coefficient, and receive the channel-0
 * identifier without knowing which channel it holds. Nothing here reads or writes the device;
 * callers take the returned enum value and hand it to whatever performs the transfer. The Channel
 * override names the channel to the AbstractChannelRegisters base. The three index methods give a
 * vector of a given length memory index 0 and a range from 0 to its point count.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device.Registers;

/// <summary>
/// Holds no fields, so it has no state: every getter returns a constant, an instance can be shared
/// freely, and two instances always give identical answers.
/// </summary>
public class Channel0Registers : AbstractChannelRegisters, IIcc4CPwmRegisters
{
    /// <summary>
    /// Tells the base class this map is channel 0. Every enum member returned below also carries
    /// the channel-0 suffix, so a new or copied channel map has to change this value and all the
    /// mappings together.
    /// </summary>
    protected override EChannel Channel => EChannel.Channel0;
    /// <summary>
    /// The positive and negative board current limits are two separate register identifiers, one
    /// for each direction.
    /// </summary>
    public EIcc4CRegisters BoardPositiveCurrentLimit => EIcc4CRegisters.PositiveCurrentLimitCH0;

    public EIcc4CRegisters BoardNegativeCurrentLimit => EIcc4CRegisters.NegativeCurrentLimitCH0;

    /// <summary>
    /// The static input group covers the stage system register, the id and one register for each
    /// value kind: current, focal power and unitless.
    /// </summary>
    public EIcc4CRegisters InputSignalStageSystem => EIcc4CRegisters.InputSignalStageSystemChannel0;

    public EIcc4CRegisters InputStageStaticInputId => EIcc4CRegisters.InputStageStaticInputIdChannel0;

    public EIcc4CRegisters InputStageStaticInputCurrent => EIcc4CRegisters.InputStageStaticInputCurrentChannel0;

    public EIcc4CRegisters InputStageStaticInputFocalPower => EIcc4CRegisters.InputStageStaticInputFocalPowerChannel0;

    public EIcc4CRegisters InputStageStaticInputUnitless => EIcc4CRegisters.InputStageStaticInputUnitlessChannel0;

    /// <summary>
    /// The property is named Unit, but it returns the active static input type register, and
    /// callers get that register.
    /// </summary>
    public EIcc4CRegisters InputStageStaticInputUnit => EIcc4CRegisters.InputStageStaticInputActiveStaticInputTypeChannel0;

    public EIcc4CRegisters OutputConditioningStageSystem => EIcc4CRegisters.OutputConditioningStageSystemChannel0;

    public EIcc4CRegisters OutputConditioningOffId => EIcc4CRegisters.OutputConditioningOffIdChannel0;

    /// <summary>
    /// The property name contains Input, but it resolves to the output conditioning filter id
    /// member.
    /// </summary>
    public EIcc4CRegisters OutputConditioningFilterInputId => EIcc4CRegisters.OutputConditioningFilterIdChannel0;

    /// <summary>
    /// These are the vector pattern registers: id, unit type and run flag, two start/end index
    /// pairs, the sample rate with its minimum and maximum, cycles, and the external trigger
    /// settings. Each resolves to its channel-0 member.
    /// </summary>
    public EIcc4CRegisters InputStageVectorPatternId => EIcc4CRegisters.InputStageVectorPatternIdChannel0;

    public EIcc4CRegisters InputStageVectorPatternUnitType => EIcc4CRegisters.InputStageVectorPatternUnitTypeChannel0;

    public EIcc4CRegisters InputStageVectorPatternRun => EIcc4CRegisters.InputStageVectorPatternRunChannel0;

    public EIcc4CRegisters InputStageVectorPatternStartIndex => EIcc4CRegisters.InputStageVectorPatternStartIndexChannel0;

    public EIcc4CRegisters InputStageVectorPatternEndIndex => EIcc4CRegisters.InputStageVectorPatternEndIndexChannel0;

    public EIcc4CRegisters InputStageVectorPatternStartIndex2 => EIcc4CRegisters.InputStageVectorPatternStartIndex2Channel0;

    public EIcc4CRegisters InputStageVectorPatternEndIndex2 => EIcc4CRegisters.InputStageVectorPatternEndIndex2Channel0;

    public EIcc4CRegisters InputStageVectorPatternExternalTriggerGpiox => EIcc4CRegisters.InputStageVectorPatternExternalTriggerGpioxChannel0;

    public EIcc4CRegisters InputStageVectorPatternSampleRate => EIcc4CRegisters.InputStageVectorPatternSampleRateChannel0;

    public EIcc4CRegisters InputStageVectorPatternMinimumSamplingRate => EIcc4CRegisters.InputStageVectorPatternMinimumSamplingRateChannel0;

    public EIcc4CRegisters InputStageVectorPatternMaximumSamplingRate => EIcc4CRegisters.InputStageVectorPatternMaximumSamplingRateChannel0;

    public EIcc4CRegisters InputStageVectorPatternCycles => EIcc4CRegisters.InputStageVectorPatternCyclesChannel0;

    public EIcc4CRegisters InputStageVectorPatternExternalTrigger => EIcc4CRegisters.InputStageVectorPatternExternalTriggerChannel0;

    public EIcc4CRegisters InputSignalVectorPatternExternalTriggerDivider => EIcc4CRegisters.InputSignalVectorPatternExternalTriggerDividerChannel0;

    public EIcc4CRegisters InputSignalVectorPatternExternalTriggerOffset => EIcc4CRegisters.InputSignalVectorPatternExternalTriggerOffsetChannel0;

    /// <summary>
    /// Device type sits in the misc features group, where the channel appears as a bare 0 suffix
    /// rather than Channel0. The ADC, power, analog input and resistance readings below and
    /// SensorTransformStageOut follow the same pattern.
    /// </summary>
    public EIcc4CRegisters ConnectedDeviceType => EIcc4CRegisters.MiscFeaturesDevType0;

    public EIcc4CRegisters InputStageSignalGeneratorId => EIcc4CRegisters.InputStageSignalGeneratorIdChannel0;

    /// <summary>
    /// Gain, offset and transition rate for input conditioning are three separate registers.
    /// </summary>
    public EIcc4CRegisters InputConditioningOffsetAndScaleGain => EIcc4CRegisters.InputConditioningOffsetAndScaleGainChannel0;

    public EIcc4CRegisters InputConditioningOffsetAndScaleOffset => EIcc4CRegisters.InputConditioningOffsetAndScaleOffsetChannel0;

    public EIcc4CRegisters InputConditioningOffsetAndScaleTransitionRate => EIcc4CRegisters.InputConditioningOffsetAndScaleTransitionRateChannel0;

    /// <summary>
    /// The signal generator group covers amplitude, frequency, offset, phase delay, shape, run,
    /// unit, cycles, duty cycle, stair number and the external trigger pair. Trigger time shift,
    /// trigger duty cycle and settling delay appear at the end of the class.
    /// </summary>
    public EIcc4CRegisters InputStageSignalGeneratorAmplitude => EIcc4CRegisters.InputStageSignalGeneratorAmplitudeChannel0;

    public EIcc4CRegisters InputStageSignalGeneratorFrequency => EIcc4CRegisters.InputStageSignalGeneratorFrequencyChannel0;

    public EIcc4CRegisters InputStageSignalGeneratorOffset => EIcc4CRegisters.InputStageSignalGeneratorOffsetChannel0;

    public EIcc4CRegisters InputStageSignalGeneratorPhaseDelay => EIcc4CRegisters.InputStageSignalGeneratorPhaseDelayChannel0;

    public EIcc4CRegisters InputStageSignalGeneratorShape =>  EIcc4CRegisters.InputStageSignalGeneratorShapeChannel0;

    public EIcc4CRegisters InputStageSignalGeneratorWaveformRun => EIcc4CRegisters.InputStageSignalGeneratorWaveformRunChannel0;

    public EIcc4CRegisters InputStageSignalGeneratorWaveformUnit => EIcc4CRegisters.InputStageSignalGeneratorWaveformUnitChannel0;

    public EIcc4CRegisters InputStageSignalGeneratorCycles => EIcc4CRegisters.InputStageSignalGeneratorCyclesChannel0;

    /// <summary>
    /// The property name is plural, while the enum member it returns, DutyCycle, is singular.
    /// </summary>
    public EIcc4CRegisters InputStageSignalGeneratorDutyCycles => EIcc4CRegisters.InputStageSignalGeneratorDutyCycleChannel0;

    public EIcc4CRegisters InputStageSignalGeneratorStairNumber => EIcc4CRegisters.InputStageSignalGeneratorStairNumberChannel0;

    public EIcc4CRegisters InputStageSignalGeneratorExternalTrigger => EIcc4CRegisters.InputStageSignalGeneratorExternalTriggerChannel0;

    public EIcc4CRegisters InputStageSignalGeneratorExternalTriggerGpiox => EIcc4CRegisters.InputStageSignalGeneratorExternalTriggerGpioxChannel0;

    /// <summary>
    /// The control mode stage has a system register plus separate id registers for current mode,
    /// focal power mode and PID.
    /// </summary>
    public EIcc4CRegisters ControlModeStageSystem => EIcc4CRegisters.ControlModeStageSystemChannel0;

    public EIcc4CRegisters ControlModeStageCurrentId => EIcc4CRegisters.ControlModeStageCurrentModeIdChannel0;

    public EIcc4CRegisters MiscFeaturesEnableOutputStage => EIcc4CRegisters.MiscFeaturesEnableOutputStageChannel0;

    public EIcc4CRegisters MiscFeaturesAdcI => EIcc4CRegisters.MiscFeaturesAdcI0;

    public EIcc4CRegisters MiscFeaturesAdcV => EIcc4CRegisters.MiscFeaturesAdcV0;

    public EIcc4CRegisters MiscFeaturesDevPower => EIcc4CRegisters.MiscFeaturesDevPower0;

    public EIcc4CRegisters MiscFeaturesAnlgIn => EIcc4CRegisters.MiscFeaturesAnlgIn0;

    public EIcc4CRegisters MiscFeaturesResistance => EIcc4CRegisters.MiscFeaturesResistance0;

    public EIcc4CRegisters LensCompensationOutputDiopter => EIcc4CRegisters.LensCompensationOutputDiopterChannel0;

    public EIcc4CRegisters LensCompensationOutputCurrent => EIcc4CRegisters.LensCompensationOutputCurrentChannel0;

    /// <summary>
    /// The red, yellow and scrolling limits come as min/max pairs, each pair made of two distinct
    /// registers.
    /// </summary>
    public EIcc4CRegisters MinLimitForRedFlag => EIcc4CRegisters.MinLimitForRedFlagChannel0;

    public EIcc4CRegisters MinLimitForYellowFlag => EIcc4CRegisters.MinLimitForYellowFlagChannel0;

    public EIcc4CRegisters MaxLimitForYellowFlag => EIcc4CRegisters.MaxLimitForYellowFlagChannel0;

    public EIcc4CRegisters MaxLimitForRedFlag => EIcc4CRegisters.MaxLimitForRedFlagChannel0;

    public EIcc4CRegisters MaxLimitForScrollingFlag => EIcc4CRegisters.MaxLimitForScrollingFlagChannel0;

    public EIcc4CRegisters MinLimitForScrollingFlag => EIcc4CRegisters.MinLimitForScrollingFlagChannel0;

    public EIcc4CRegisters GuaranteedTemperatureMin => EIcc4CRegisters.GuaranteedTemperatureMinChannel0;

    public EIcc4CRegisters GuaranteedTemperatureMax => EIcc4CRegisters.GuaranteedTemperatureMaxChannel0;

    /// <summary>
    /// This value belongs to EIcc4cVectorMap, a different enum type from EIcc4CRegisters. C# does
    /// not implicitly convert between the two, so a vector identifier cannot be passed where a
    /// scalar register is expected.
    /// </summary>
    public EIcc4cVectorMap I2CListChannel => EIcc4cVectorMap.I2CListChannel0;

    public EIcc4CRegisters InputStageAnalogInputDiopterMax => EIcc4CRegisters.InputStageAnalogInputDiopterMaxChannel0;

    public EIcc4CRegisters InputStageAnalogInputDiopterMin => EIcc4CRegisters.InputStageAnalogInputDiopterMinChannel0;

    public EIcc4CRegisters ControlModeStageFocalPowerId => EIcc4CRegisters.ControlModeStageFocalPowerModeIdChannel0;

    /// <summary>
    /// The voltage vector and the values vector map to two different members,
    /// InputStageAnalogInputVoltageVectorChannel0 and InputStageAnalogInputVoltageValuesChannel0.
    /// </summary>
    public EIcc4cVectorMap InputStageAnalogInputVoltageVector => EIcc4cVectorMap.InputStageAnalogInputVoltageVectorChannel0;

    public EIcc4cVectorMap InputStageAnalogInputValuesVector => EIcc4cVectorMap.InputStageAnalogInputVoltageValuesChannel0;

    /// <summary>
    /// The analog input settings are active input type, unit type, extrapolation and LUT size. The
    /// diopter and current min/max registers appear elsewhere in the class.
    /// </summary>
    public EIcc4CRegisters InputStageAnalogInputActiveInputType => EIcc4CRegisters.InputStageAnalogInputActiveInputTypeChannel0;

    public EIcc4CRegisters InputStageAnalogInputUnitType => EIcc4CRegisters.InputStageAnalogInputUnitTypeChannel0;

    public EIcc4CRegisters InputStageAnalogInputExtrapolation => EIcc4CRegisters.InputStageAnalogInputExtrapolationChannel0;

    public EIcc4CRegisters InputStageAnalogInputLutSize => EIcc4CRegisters.InputStageAnalogInputLutSizeChannel0;

    /// <summary>
    /// The property names start with LinearOutputStage, while the enum members they return start
    /// with OutputStageLinearOutput.
    /// </summary>
    public EIcc4CRegisters LinearOutputStageCurrentLimit => EIcc4CRegisters.OutputStageLinearOutputCurrentLimitChannel0;

    public EIcc4CRegisters LinearOutputStageAverageLimitPeriod => EIcc4CRegisters.OutputStageLinearOutputAverageLimitPeriodChannel0;

    public EIcc4CRegisters LinearOutputStageAverageLimitSum => EIcc4CRegisters.OutputStageLinearOutputAverageLimitSumChannel0;

    public EIcc4CRegisters LinearOutputStageCooldownPeriod => EIcc4CRegisters.OutputStageLinearOutputCooldownPeriodChannel0;

    public EIcc4CRegisters LinearOutputStageOutputDisabled => EIcc4CRegisters.OutputStageLinearOutputDisabledChannel0;

    public EIcc4CRegisters LinearOutputStageOutputCurrent => EIcc4CRegisters.OutputStageLinearOutputOutputCurrentChannel0;

    public EIcc4CRegisters SensorTransformStageOut => EIcc4CRegisters.SensorTransformStageOut0;

    /// <summary>
    /// The property name ends in Activation, but it maps to the IsActive member.
    /// </summary>
    public EIcc4CRegisters SmartStepManagerActivation => EIcc4CRegisters.SmartStepManagerIsActiveChannel0;

    /// <summary>
    /// The filter group includes the active mask, the instance selector, a load register, input and
    /// output coefficient counts, input and output values, and four separate outputs F1 to F4. The
    /// coefficients themselves are reached through the two vector identifiers further down.
    /// </summary>
    public EIcc4CRegisters ActiveFilterMask => EIcc4CRegisters.ActiveFilterMaskChannel0;

    public EIcc4CRegisters FilterInstance => EIcc4CRegisters.FilterInstanceChannel0;

    public EIcc4CRegisters LoadFilterCoefficients => EIcc4CRegisters.LoadFilterCoefficientsChannel0;

    public EIcc4CRegisters InputCoefficientNumber => EIcc4CRegisters.InputCoefficientNumberChannel0;

    public EIcc4CRegisters OutputCoefficientNumber => EIcc4CRegisters.OutputCoefficientNumberChannel0;

    public EIcc4CRegisters FilterInputValue => EIcc4CRegisters.InputValueChannel0;

    public EIcc4CRegisters FilterOutputValue => EIcc4CRegisters.OutputValueChannel0;

    public EIcc4CRegisters FilterOutputValueF1 => EIcc4CRegisters.OutputValueF1Channel0;

    public EIcc4CRegisters FilterOutputValueF2 => EIcc4CRegisters.OutputValueF2Channel0;

    public EIcc4CRegisters FilterOutputValueF3 => EIcc4CRegisters.OutputValueF3Channel0;

    public EIcc4CRegisters FilterOutputValueF4 => EIcc4CRegisters.OutputValueF4Channel0;

    public EIcc4cVectorMap FilterInputCoefficientsVector => EIcc4cVectorMap.InputCoefficientsVectorChannel0;

    public EIcc4cVectorMap FilterOutputCoefficientsVector => EIcc4cVectorMap.OutputCoefficientsVectorChannel0;

    public EIcc4CRegisters InputStageAnalogInputId => EIcc4CRegisters.InputStageAnalogInputIdChannel0;

    public EIcc4CRegisters InputStageAnalogInputCurrentMax => EIcc4CRegisters.InputStageAnalogInputCurrentMaxChannel0;

    public EIcc4CRegisters InputStageAnalogInputCurrentMin => EIcc4CRegisters.InputStageAnalogInputCurrentMinChannel0;

    public EIcc4CRegisters ControlModeStagePIDId => EIcc4CRegisters.ControlModeStagePIDIdChannel0;

    public EIcc4CRegisters PidEnableGainSchedulingChannel => EIcc4CRegisters.ControlModeStageOfPidEnableGainSchedulingChannel0;

    public EIcc4CRegisters PidPGainChannel => EIcc4CRegisters.ControlModeStageOfPidPGainChannel0;

    public EIcc4CRegisters PidIGainChannel => EIcc4CRegisters.ControlModeStageOfPidIGainChannel0;

    public EIcc4CRegisters PidDGainChannel => EIcc4CRegisters.ControlModeStageOfPidDGainChannel0;

    public EIcc4CRegisters PidMinimumOutputChannel => EIcc4CRegisters.ControlModeStageOfPidMinimumOutputChannel0;

    public EIcc4CRegisters PidMaximumOutputChannel => EIcc4CRegisters.ControlModeStageOfPidMaximumOutputChannel0;

    public EIcc4CRegisters PidMinimumIntegralChannel => EIcc4CRegisters.ControlModeStageOfPidMinimumIntegralChannel0;

    public EIcc4CRegisters PidMaximumIntegralChannel => EIcc4CRegisters.ControlModeStageOfPidMaximumIntegralChannel0;

    public EIcc4CRegisters PidDesiredSetPointChannel => EIcc4CRegisters.ControlModeStageOfPidDesiredSetPointChannel0;

    public EIcc4CRegisters PidApChannel => EIcc4CRegisters.ControlModeStageOfPidApChannel0;

    public EIcc4CRegisters PidBpChannel => EIcc4CRegisters.ControlModeStageOfPidBpChannel0;

    public EIcc4CRegisters PidCpChannel => EIcc4CRegisters.ControlModeStageOfPidCpChannel0;

    public EIcc4CRegisters PidAiChannel => EIcc4CRegisters.ControlModeStageOfPidAiChannel0;

    public EIcc4CRegisters PidBiChannel => EIcc4CRegisters.ControlModeStageOfPidBiChannel0;

    public EIcc4CRegisters PidCiChannel => EIcc4CRegisters.ControlModeStageOfPidCiChannel0;

    public EIcc4CRegisters PidAdChannel => EIcc4CRegisters.ControlModeStageOfPidAdChannel0;

    public EIcc4CRegisters PidBdChannel => EIcc4CRegisters.ControlModeStageOfPidBdChannel0;

    public EIcc4CRegisters PidCdChannel => EIcc4CRegisters.ControlModeStageOfPidCdChannel0;

    /// <summary>
    /// The property is spelled Gaing, but it resolves to the GainSchedulingVariable member.
    /// </summary>
    public EIcc4CRegisters PidGaingSchedulingVariableChannel => EIcc4CRegisters.ControlModeStageOfPidGainSchedulingVariableChannel0;

    public EIcc4CRegisters PidEnableDerivateTermFilterChannel => EIcc4CRegisters.ControlModeStageOfPidEnableDerivativeTermFilterChannel0;

    public EIcc4CRegisters PidCutOffFrequencyChannel => EIcc4CRegisters.ControlModeStageOfPidCutOffFrequencyChannel0;

    public EIcc4CRegisters InputStageSignalGeneratorTriggerTimeShift => EIcc4CRegisters.InputStageSignalGeneratorTriggerTimeShiftChannel0;

    public EIcc4CRegisters InputStageSignalGeneratorTriggerDutyCycle => EIcc4CRegisters.InputStageSignalGeneratorTriggerDutyCycleChannel0;

    public EIcc4CRegisters InputStageSignalGeneratorSettlingDelay => EIcc4CRegisters.InputStageSignalGeneratorSettlingDelayChannel0;

    /// <summary>
    /// Ignores numberOfPoints and always returns 0, so on this channel a vector pattern of any
    /// length, from 1 point to 10000, gets memory index 0.
    /// </summary>
    public int GetVpmMemoryIndex(int numberOfPoints)
    {
        return 0;
    }

    /// <summary>
    /// Also ignores numberOfPoints and returns 0. Together with GetVectorEndIndex, a 100-point
    /// vector gives start 0 and end 100.
    /// </summary>
    public int GetVectorStartIndex(int numberOfPoints)
    {
        return 0;
    }

    /// <summary>
    /// Returns numberOfPoints unchanged, with no clamping or range check. An input of 0 gives end
    /// 0, and a negative count comes back as the same negative value.
    /// </summary>
    public int GetVectorEndIndex(int numberOfPoints)
    {
        return numberOfPoints;
    }
}
