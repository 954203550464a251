/*
 * Maps each logical register a channel uses onto the Channel3 members of EIcc4CRegisters and
 * EIcc4cVectorMap, and computes Channel3's positions in shared vector memory. Every property is an
 * expression body that returns a constant, so the class holds no state and all instances behave
 * the same. A caller can hold it as IIcc4CPwmRegisters, select it through the inherited
 * IsCorrectChannel when Channel3 is requested, and then read a property to learn which register to
 * address. Five members return vector map entries instead of single registers.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device.Registers
{
    public class Channel3Registers : AbstractChannelRegisters, IIcc4CPwmRegisters
    {
        /// <summary>
        /// This is the channel that IsCorrectChannel compares against. It must agree with the
        /// Channel3 or 3 suffix of every register returned below; otherwise a request matched to
        /// Channel3 would address another channel's register.
        /// </summary>
        protected override EChannel Channel => EChannel.Channel3;

        /// <summary>
        /// The board current limit uses two registers, one for the positive side and one for the
        /// negative side.
        /// </summary>
        public EIcc4CRegisters BoardPositiveCurrentLimit => EIcc4CRegisters.PositiveCurrentLimitCH3;
        public EIcc4CRegisters BoardNegativeCurrentLimit => EIcc4CRegisters.NegativeCurrentLimitCH3;

        #region InputSignalStage

        /// <summary>
        /// Selector register for the input signal stage. The StaticInput, VectorPattern,
        /// SignalGenerator and AnalogInput regions that follow group the registers for each source.
        /// </summary>
        public EIcc4CRegisters InputSignalStageSystem => EIcc4CRegisters.InputSignalStageSystemChannel3;

        #region StaticInput

        /// <summary>
        /// The static input has one value register for each kind of unit (current, focal power and
        /// unitless) plus an ID register. InputStageStaticInputUnit maps to the active static input
        /// type register, not to a value register.
        /// </summary>
        public EIcc4CRegisters InputStageStaticInputId => EIcc4CRegisters.InputStageStaticInputIdChannel3;

        public EIcc4CRegisters InputStageStaticInputCurrent => EIcc4CRegisters.InputStageStaticInputCurrentChannel3;
        public EIcc4CRegisters InputStageStaticInputFocalPower => EIcc4CRegisters.InputStageStaticInputFocalPowerChannel3;
        public EIcc4CRegisters InputStageStaticInputUnitless => EIcc4CRegisters.InputStageStaticInputUnitlessChannel3;
        public EIcc4CRegisters InputStageStaticInputUnit => EIcc4CRegisters.InputStageStaticInputActiveStaticInputTypeChannel3;

        #endregion

        #region OutputConditioningStage

        /// <summary>
        /// Output conditioning has a system selector and an ID register for each of its two
        /// choices, off and filter.
        /// </summary>
        public EIcc4CRegisters OutputConditioningStageSystem => EIcc4CRegisters.OutputConditioningStageSystemChannel3;
        public EIcc4CRegisters OutputConditioningOffId => EIcc4CRegisters.OutputConditioningOffIdChannel3;
        public EIcc4CRegisters OutputConditioningFilterInputId => EIcc4CRegisters.OutputConditioningFilterIdChannel3;

        #endregion OutputConditioningStage

        #region VectorPattern

        /// <summary>
        /// Vector pattern registers: ID, unit type, run control, two separate start/end index
        /// pairs, a sample rate with its own minimum and maximum sampling rate registers, a cycle
        /// count, and external trigger settings.
        /// </summary>
        public EIcc4CRegisters InputStageVectorPatternId => EIcc4CRegisters.InputStageVectorPatternIdChannel3;
        public EIcc4CRegisters InputStageVectorPatternUnitType => EIcc4CRegisters.InputStageVectorPatternUnitTypeChannel3;
        public EIcc4CRegisters InputStageVectorPatternRun => EIcc4CRegisters.InputStageVectorPatternRunChannel3;
        public EIcc4CRegisters InputStageVectorPatternStartIndex => EIcc4CRegisters.InputStageVectorPatternStartIndexChannel3;
        public EIcc4CRegisters InputStageVectorPatternEndIndex => EIcc4CRegisters.InputStageVectorPatternEndIndexChannel3;
        public EIcc4CRegisters InputStageVectorPatternStartIndex2 => EIcc4CRegisters.InputStageVectorPatternStartIndex2Channel3;
        public EIcc4CRegisters InputStageVectorPatternEndIndex2 => EIcc4CRegisters.InputStageVectorPatternEndIndex2Channel3;
        public EIcc4CRegisters InputStageVectorPatternExternalTriggerGpiox => EIcc4CRegisters.InputStageVectorPatternExternalTriggerGpioxChannel3;
        public EIcc4CRegisters InputStageVectorPatternSampleRate => EIcc4CRegisters.InputStageVectorPatternSampleRateChannel3;

        public EIcc4CRegisters InputStageVectorPatternMinimumSamplingRate => EIcc4CRegisters.InputStageVectorPatternMinimumSamplingRateChannel3;

        public EIcc4CRegisters InputStageVectorPatternMaximumSamplingRate => EIcc4CRegisters.InputStageVectorPatternMaximumSamplingRateChannel3;

        public EIcc4CRegisters InputStageVectorPatternCycles => EIcc4CRegisters.InputStageVectorPatternCyclesChannel3;
        public EIcc4CRegisters InputStageVectorPatternExternalTrigger => EIcc4CRegisters.InputStageVectorPatternExternalTriggerChannel3;

        /// <summary>
        /// The divider and offset for the vector pattern external trigger use the InputSignal
        /// prefix instead of InputStage, but they still map to Channel3 members.
        /// </summary>
        public EIcc4CRegisters InputSignalVectorPatternExternalTriggerDivider => EIcc4CRegisters.InputSignalVectorPatternExternalTriggerDividerChannel3;

        public EIcc4CRegisters InputSignalVectorPatternExternalTriggerOffset => EIcc4CRegisters.InputSignalVectorPatternExternalTriggerOffsetChannel3;

        #endregion

        #region SignalGenerator

        /// <summary>
        /// The connected device type sits in this region but is read from a misc-features register,
        /// whose enum member uses the short suffix 3 instead of Channel3.
        /// </summary>
        public EIcc4CRegisters ConnectedDeviceType => EIcc4CRegisters.MiscFeaturesDevType3;

        public EIcc4CRegisters InputStageSignalGeneratorId => EIcc4CRegisters.InputStageSignalGeneratorIdChannel3;

        /// <summary>
        /// Gain, offset and transition rate for the offset-and-scale step of input conditioning are
        /// grouped here with the signal generator registers.
        /// </summary>
        public EIcc4CRegisters InputConditioningOffsetAndScaleGain => EIcc4CRegisters.InputConditioningOffsetAndScaleGainChannel3;

        public EIcc4CRegisters InputConditioningOffsetAndScaleOffset => EIcc4CRegisters.InputConditioningOffsetAndScaleOffsetChannel3;

        public EIcc4CRegisters InputConditioningOffsetAndScaleTransitionRate => EIcc4CRegisters.InputConditioningOffsetAndScaleTransitionRateChannel3;

        /// <summary>
        /// Waveform settings: amplitude, frequency, offset, phase delay and shape, followed by run
        /// control, unit, cycles and duty cycle. After these come the external trigger, its GPIO
        /// register, the stair number and the settling delay.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorAmplitude => EIcc4CRegisters.InputStageSignalGeneratorAmplitudeChannel3;
        public EIcc4CRegisters InputStageSignalGeneratorFrequency => EIcc4CRegisters.InputStageSignalGeneratorFrequencyChannel3;
        public EIcc4CRegisters InputStageSignalGeneratorOffset => EIcc4CRegisters.InputStageSignalGeneratorOffsetChannel3;
        public EIcc4CRegisters InputStageSignalGeneratorPhaseDelay => EIcc4CRegisters.InputStageSignalGeneratorPhaseDelayChannel3;
        public EIcc4CRegisters InputStageSignalGeneratorShape => EIcc4CRegisters.InputStageSignalGeneratorShapeChannel3;
        public EIcc4CRegisters InputStageSignalGeneratorWaveformRun => EIcc4CRegisters.InputStageSignalGeneratorWaveformRunChannel3;
        public EIcc4CRegisters InputStageSignalGeneratorWaveformUnit => EIcc4CRegisters.InputStageSignalGeneratorWaveformUnitChannel3;
        public EIcc4CRegisters InputStageSignalGeneratorCycles => EIcc4CRegisters.InputStageSignalGeneratorCyclesChannel3;
        public EIcc4CRegisters InputStageSignalGeneratorDutyCycles => EIcc4CRegisters.InputStageSignalGeneratorDutyCycleChannel3;

        public EIcc4CRegisters InputStageSignalGeneratorExternalTrigger => EIcc4CRegisters.InputStageSignalGeneratorExternalTriggerChannel3;

        public EIcc4CRegisters InputStageSignalGeneratorExternalTriggerGpiox => EIcc4CRegisters.InputStageSignalGeneratorExternalTriggerGpioxChannel3;

        public EIcc4CRegisters InputStageSignalGeneratorStairNumber => EIcc4CRegisters.InputStageSignalGeneratorStairNumberChannel3;

        public EIcc4CRegisters InputStageSignalGeneratorSettlingDelay => EIcc4CRegisters.InputStageSignalGeneratorSettlingDelayChannel3;

        #endregion

        #region AnalogInput

        /// <summary>
        /// The analog input voltage vector is a vector map entry rather than a single register. Its
        /// companion values vector appears further down as InputStageAnalogInputValuesVector.
        /// </summary>
        public EIcc4cVectorMap InputStageAnalogInputVoltageVector => EIcc4cVectorMap.InputStageAnalogInputVoltageVectorChannel3;

        #endregion

        #region TiltedTriggerBlock

        /// <summary>
        /// The time shift and duty cycle of the tilted trigger block reuse the
        /// InputStageSignalGenerator name prefix.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorTriggerTimeShift => EIcc4CRegisters.InputStageSignalGeneratorTriggerTimeShiftChannel3;
        public EIcc4CRegisters InputStageSignalGeneratorTriggerDutyCycle => EIcc4CRegisters.InputStageSignalGeneratorTriggerDutyCycleChannel3;

        #endregion

        #endregion

        #region ControlModeStage

        /// <summary>
        /// Control mode stage selector, plus ID registers for current mode and focal power mode.
        /// The PID mode ID is in the PidRegisters region.
        /// </summary>
        public EIcc4CRegisters ControlModeStageSystem => EIcc4CRegisters.ControlModeStageSystemChannel3;
        public EIcc4CRegisters ControlModeStageCurrentId => EIcc4CRegisters.ControlModeStageCurrentModeIdChannel3;
        public EIcc4CRegisters ControlModeStageFocalPowerId => EIcc4CRegisters.ControlModeStageFocalPowerModeIdChannel3;
        /// <summary>
        /// Flag thresholds each use their own register: red and yellow each have a minimum and a
        /// maximum, and the scrolling flag has its own maximum and minimum.
        /// </summary>
        public EIcc4CRegisters MinLimitForRedFlag => EIcc4CRegisters.MinLimitForRedFlagChannel3;
        public EIcc4CRegisters MinLimitForYellowFlag => EIcc4CRegisters.MinLimitForYellowFlagChannel3;
        public EIcc4CRegisters MaxLimitForYellowFlag => EIcc4CRegisters.MaxLimitForYellowFlagChannel3;
        public EIcc4CRegisters MaxLimitForRedFlag => EIcc4CRegisters.MaxLimitForRedFlagChannel3;
        public EIcc4CRegisters MaxLimitForScrollingFlag => EIcc4CRegisters.MaxLimitForScrollingFlagChannel3;
        public EIcc4CRegisters MinLimitForScrollingFlag => EIcc4CRegisters.MinLimitForScrollingFlagChannel3;
        /// <summary>
        /// The guaranteed temperature range is held as two registers, a minimum and a maximum.
        /// </summary>
        public EIcc4CRegisters GuaranteedTemperatureMin => EIcc4CRegisters.GuaranteedTemperatureMinChannel3;
        public EIcc4CRegisters GuaranteedTemperatureMax => EIcc4CRegisters.GuaranteedTemperatureMaxChannel3;

        #endregion

        /// <summary>
        /// Two more vector map entries: the analog input values vector, which maps to the
        /// voltage-values member, and the I2C list for Channel3.
        /// </summary>
        public EIcc4cVectorMap InputStageAnalogInputValuesVector => EIcc4cVectorMap.InputStageAnalogInputVoltageValuesChannel3;
        public EIcc4cVectorMap I2CListChannel => EIcc4cVectorMap.I2CListChannel3;

        public EIcc4CRegisters MiscFeaturesEnableOutputStage => EIcc4CRegisters.MiscFeaturesEnableOutputStageChannel3;

        public EIcc4CRegisters MiscFeaturesAdcI => EIcc4CRegisters.MiscFeaturesAdcI3;
        public EIcc4CRegisters MiscFeaturesAdcV => EIcc4CRegisters.MiscFeaturesAdcV3;
        public EIcc4CRegisters MiscFeaturesDevPower => EIcc4CRegisters.MiscFeaturesDevPower3;
        public EIcc4CRegisters MiscFeaturesAnlgIn => EIcc4CRegisters.MiscFeaturesAnlgIn3;
        public EIcc4CRegisters MiscFeaturesResistance => EIcc4CRegisters.MiscFeaturesResistance3;

        /// <summary>
        /// Lens compensation exposes its output in two registers, one in diopters and one in
        /// current.
        /// </summary>
        public EIcc4CRegisters LensCompensationOutputDiopter => EIcc4CRegisters.LensCompensationOutputDiopterChannel3;
        public EIcc4CRegisters LensCompensationOutputCurrent => EIcc4CRegisters.LensCompensationOutputCurrentChannel3;

        #region InputStageAnalogInputRegisters

        /// <summary>
        /// Analog input registers: ID, a min/max pair for current, a min/max pair for diopter, the
        /// active input type and unit type as separate registers, the extrapolation mode and the
        /// LUT size.
        /// </summary>
        public EIcc4CRegisters InputStageAnalogInputId => EIcc4CRegisters.InputStageAnalogInputIdChannel3;
        public EIcc4CRegisters InputStageAnalogInputCurrentMax => EIcc4CRegisters.InputStageAnalogInputCurrentMaxChannel3;
        public EIcc4CRegisters InputStageAnalogInputCurrentMin => EIcc4CRegisters.InputStageAnalogInputCurrentMinChannel3;
        public EIcc4CRegisters InputStageAnalogInputDiopterMax => EIcc4CRegisters.InputStageAnalogInputDiopterMaxChannel3;
        public EIcc4CRegisters InputStageAnalogInputDiopterMin => EIcc4CRegisters.InputStageAnalogInputDiopterMinChannel3;
        public EIcc4CRegisters InputStageAnalogInputActiveInputType => EIcc4CRegisters.InputStageAnalogInputActiveInputTypeChannel3;
        public EIcc4CRegisters InputStageAnalogInputUnitType => EIcc4CRegisters.InputStageAnalogInputUnitTypeChannel3;

        public EIcc4CRegisters InputStageAnalogInputExtrapolation => EIcc4CRegisters.InputStageAnalogInputExtrapolationChannel3;

        public EIcc4CRegisters InputStageAnalogInputLutSize => EIcc4CRegisters.InputStageAnalogInputLutSizeChannel3;

        #endregion

        #region LinearOutputStageRegisters

        /// <summary>
        /// Linear output stage: current limit, an average-limit period and sum, a cooldown period,
        /// a disabled register and the output current. Their enum members carry the
        /// OutputStageLinearOutput prefix.
        /// </summary>
        public EIcc4CRegisters LinearOutputStageCurrentLimit => EIcc4CRegisters.OutputStageLinearOutputCurrentLimitChannel3;
        public EIcc4CRegisters LinearOutputStageAverageLimitPeriod => EIcc4CRegisters.OutputStageLinearOutputAverageLimitPeriodChannel3;
        public EIcc4CRegisters LinearOutputStageAverageLimitSum => EIcc4CRegisters.OutputStageLinearOutputAverageLimitSumChannel3;
        public EIcc4CRegisters LinearOutputStageCooldownPeriod => EIcc4CRegisters.OutputStageLinearOutputCooldownPeriodChannel3;
        public EIcc4CRegisters LinearOutputStageOutputDisabled => EIcc4CRegisters.OutputStageLinearOutputDisabledChannel3;
        public EIcc4CRegisters LinearOutputStageOutputCurrent => EIcc4CRegisters.OutputStageLinearOutputOutputCurrentChannel3;

        #endregion

        /// <summary>
        /// Sensor transform stage output for this channel, using the short suffix 3.
        /// </summary>
        public EIcc4CRegisters SensorTransformStageOut => EIcc4CRegisters.SensorTransformStageOut3;

        #region SmartStepRegisters

        /// <summary>
        /// SmartStepManagerActivation maps to the IsActive register for Channel3.
        /// </summary>
        public EIcc4CRegisters SmartStepManagerActivation => EIcc4CRegisters.SmartStepManagerIsActiveChannel3;

        #endregion

        #region FilterStageRegisters

        /// <summary>
        /// Filter stage: active filter mask, instance selector, load-coefficients register, input
        /// and output coefficient counts, and input and output values, including four separate
        /// outputs F1 to F4. The input and output coefficient vectors are vector map entries.
        /// </summary>
        public EIcc4CRegisters ActiveFilterMask => EIcc4CRegisters.ActiveFilterMaskChannel3;
        public EIcc4CRegisters FilterInstance => EIcc4CRegisters.FilterInstanceChannel3;
        public EIcc4CRegisters LoadFilterCoefficients => EIcc4CRegisters.LoadFilterCoefficientsChannel3;
        public EIcc4CRegisters InputCoefficientNumber => EIcc4CRegisters.InputCoefficientNumberChannel3;
        public EIcc4CRegisters OutputCoefficientNumber => EIcc4CRegisters.OutputCoefficientNumberChannel3;
        public EIcc4CRegisters FilterInputValue => EIcc4CRegisters.InputValueChannel3;
        public EIcc4CRegisters FilterOutputValue => EIcc4CRegisters.OutputValueChannel3;
        public EIcc4CRegisters FilterOutputValueF1 => EIcc4CRegisters.OutputValueF1Channel3;
        public EIcc4CRegisters FilterOutputValueF2 => EIcc4CRegisters.OutputValueF2Channel3;
        public EIcc4CRegisters FilterOutputValueF3 => EIcc4CRegisters.OutputValueF3Channel3;
        public EIcc4CRegisters FilterOutputValueF4 => EIcc4CRegisters.OutputValueF4Channel3;
        public EIcc4cVectorMap FilterInputCoefficientsVector => EIcc4cVectorMap.InputCoefficientsVectorChannel3;
        public EIcc4cVectorMap FilterOutputCoefficientsVector => EIcc4cVectorMap.OutputCoefficientsVectorChannel3;

        #endregion

        #region PidRegisters

        public EIcc4CRegisters ControlModeStagePIDId => EIcc4CRegisters.ControlModeStagePIDIdChannel3;

        public EIcc4CRegisters PidEnableGainSchedulingChannel => EIcc4CRegisters.ControlModeStageOfPidEnableGainSchedulingChannel3;
        public EIcc4CRegisters PidPGainChannel => EIcc4CRegisters.ControlModeStageOfPidPGainChannel3;
        public EIcc4CRegisters PidIGainChannel => EIcc4CRegisters.ControlModeStageOfPidIGainChannel3;
        public EIcc4CRegisters PidDGainChannel => EIcc4CRegisters.ControlModeStageOfPidDGainChannel3;
        public EIcc4CRegisters PidMinimumOutputChannel => EIcc4CRegisters.ControlModeStageOfPidMinimumOutputChannel3;
        public EIcc4CRegisters PidMaximumOutputChannel => EIcc4CRegisters.ControlModeStageOfPidMaximumOutputChannel3;
        public EIcc4CRegisters PidMinimumIntegralChannel => EIcc4CRegisters.ControlModeStageOfPidMinimumIntegralChannel3;
        public EIcc4CRegisters PidMaximumIntegralChannel => EIcc4CRegisters.ControlModeStageOfPidMaximumIntegralChannel3;
        public EIcc4CRegisters PidDesiredSetPointChannel => EIcc4CRegisters.ControlModeStageOfPidDesiredSetPointChannel3;
        public EIcc4CRegisters PidApChannel => EIcc4CRegisters.ControlModeStageOfPidApChannel3;
        public EIcc4CRegisters PidBpChannel => EIcc4CRegisters.ControlModeStageOfPidBpChannel3;
        public EIcc4CRegisters PidCpChannel => EIcc4CRegisters.ControlModeStageOfPidCpChannel3;
        public EIcc4CRegisters PidAiChannel => EIcc4CRegisters.ControlModeStageOfPidAiChannel3;
        public EIcc4CRegisters PidBiChannel => EIcc4CRegisters.ControlModeStageOfPidBiChannel3;
        public EIcc4CRegisters PidCiChannel => EIcc4CRegisters.ControlModeStageOfPidCiChannel3;
        public EIcc4CRegisters PidAdChannel => EIcc4CRegisters.ControlModeStageOfPidAdChannel3;
        public EIcc4CRegisters PidBdChannel => EIcc4CRegisters.ControlModeStageOfPidBdChannel3;
        public EIcc4CRegisters PidCdChannel => EIcc4CRegisters.ControlModeStageOfPidCdChannel3;
        public EIcc4CRegisters PidGaingSchedulingVariableChannel => EIcc4CRegisters.ControlModeStageOfPidGainSchedulingVariableChannel3;
        public EIcc4CRegisters PidEnableDerivateTermFilterChannel => EIcc4CRegisters.ControlModeStageOfPidEnableDerivativeTermFilterChannel3;
        public EIcc4CRegisters PidCutOffFrequencyChannel => EIcc4CRegisters.ControlModeStageOfPidCutOffFrequencyChannel3;

        #endregion

        /// <summary>
        /// Returns 3 * (numberOfPoints * 4), which is 12 times the point count: 100 points gives
        /// 1200, and 0 gives 0. The arithmetic uses int, so in an unchecked context any count above
        /// 178956970 wraps around.
        /// </summary>
        public int GetVpmMemoryIndex(int numberOfPoints) => 3 * (numberOfPoints * 4);
        /// <summary>
        /// Start is 3n, the position just past three blocks of n points, and GetVectorEndIndex
        /// returns 4n. For 100 points that gives 300 and 400, a span of 100 entries, and a count of
        /// 0 gives 0 for both.
        /// </summary>
        public int GetVectorStartIndex(int numberOfPoints) => 3 * numberOfPoints;

        public int GetVectorEndIndex(int numberOfPoints) => 4 * numberOfPoints;
    }
}
