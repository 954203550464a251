using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device.Registers
{
    /// <summary>
    /// Collection of registers for the channel 2.
    /// </summary>
    public class Channel2Registers : AbstractChannelRegisters, IIcc4CPwmRegisters
    {
        /// <inheritdoc/>
        protected override EChannel Channel => EChannel.Channel2;        
        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the positive current limit of the board.
        /// </summary>
        public EIcc4CRegisters BoardPositiveCurrentLimit => EIcc4CRegisters.PositiveCurrentLimitCH2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the negative current limit
        /// of the board.
        /// </summary>
        public EIcc4CRegisters BoardNegativeCurrentLimit => EIcc4CRegisters.NegativeCurrentLimitCH2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the input stage system.
        /// </summary>
        public EIcc4CRegisters InputSignalStageSystem => EIcc4CRegisters.InputSignalStageSystemChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the input id of the input stage.
        /// </summary>
        public EIcc4CRegisters InputStageStaticInputId => EIcc4CRegisters.InputStageStaticInputIdChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the input stage value
        /// with current as its input.
        /// </summary>
        public EIcc4CRegisters InputStageStaticInputCurrent => EIcc4CRegisters.InputStageStaticInputCurrentChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the input stage value
        /// with focal power as its input.
        /// </summary>
        public EIcc4CRegisters InputStageStaticInputFocalPower => EIcc4CRegisters.InputStageStaticInputFocalPowerChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the input stage value
        /// with dimensionless as its input.
        /// </summary>
        public EIcc4CRegisters InputStageStaticInputUnitless => EIcc4CRegisters.InputStageStaticInputUnitlessChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the type of the input stage.
        /// </summary>
        public EIcc4CRegisters InputStageStaticInputUnit => EIcc4CRegisters.InputStageStaticInputActiveStaticInputTypeChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the output conditioning stage system.
        /// </summary>
        public EIcc4CRegisters OutputConditioningStageSystem => EIcc4CRegisters.OutputConditioningStageSystemChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the output conditioning on/off
        /// id of the output conditioning.
        /// </summary>
        public EIcc4CRegisters OutputConditioningOffId => EIcc4CRegisters.OutputConditioningOffIdChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the id of the input of the filter of
        /// the output conditioning.
        /// </summary>
        public EIcc4CRegisters OutputConditioningFilterInputId => EIcc4CRegisters.OutputConditioningFilterIdChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the input id of the input staer.
        /// </summary>
        public EIcc4CRegisters InputStageVectorPatternId => EIcc4CRegisters.InputStageVectorPatternIdChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the unit of the output of the
        /// input stage.
        /// </summary>
        public EIcc4CRegisters InputStageVectorPatternUnitType => EIcc4CRegisters.InputStageVectorPatternUnitTypeChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the running bit of the input stage.
        /// </summary>
        public EIcc4CRegisters InputStageVectorPatternRun => EIcc4CRegisters.InputStageVectorPatternRunChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the first index of the input stage.
        /// </summary>
        public EIcc4CRegisters InputStageVectorPatternStartIndex => EIcc4CRegisters.InputStageVectorPatternStartIndexChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the last index of the input stage.
        /// </summary>
        public EIcc4CRegisters InputStageVectorPatternEndIndex => EIcc4CRegisters.InputStageVectorPatternEndIndexChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the first index of the second input stage.
        /// </summary>
        public EIcc4CRegisters InputStageVectorPatternStartIndex2 => EIcc4CRegisters.InputStageVectorPatternStartIndex2Channel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the last index of the second input stage.
        /// </summary>
        public EIcc4CRegisters InputStageVectorPatternEndIndex2 => EIcc4CRegisters.InputStageVectorPatternEndIndex2Channel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the external trigger of the
        /// input stage defined with a GPIO.
        /// </summary>
        public EIcc4CRegisters InputStageVectorPatternExternalTriggerGpiox => EIcc4CRegisters.InputStageVectorPatternExternalTriggerGpioxChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the time frequency of the input stage.
        /// </summary>
        public EIcc4CRegisters InputStageVectorPatternSampleRate => EIcc4CRegisters.InputStageVectorPatternSampleRateChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the minimum time frequency of the
        /// input stage.
        /// </summary>
        public EIcc4CRegisters InputStageVectorPatternMinimumSamplingRate => EIcc4CRegisters.InputStageVectorPatternMinimumSamplingRateChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the maximum time frequency of the
        /// input stage.
        /// </summary>
        public EIcc4CRegisters InputStageVectorPatternMaximumSamplingRate => EIcc4CRegisters.InputStageVectorPatternMaximumSamplingRateChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the number of cycles of the input stage.
        /// </summary>
        public EIcc4CRegisters InputStageVectorPatternCycles => EIcc4CRegisters.InputStageVectorPatternCyclesChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the external trigger bit of the
        /// input stage.
        /// </summary>
        public EIcc4CRegisters InputStageVectorPatternExternalTrigger => EIcc4CRegisters.InputStageVectorPatternExternalTriggerChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the number of samples between 
        /// external triggers of the input stage.
        /// </summary>
        public EIcc4CRegisters InputSignalVectorPatternExternalTriggerDivider => EIcc4CRegisters.InputSignalVectorPatternExternalTriggerDividerChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the number of samples that fire
        /// the external triggers of the input stage.
        /// </summary>
        public EIcc4CRegisters InputSignalVectorPatternExternalTriggerOffset => EIcc4CRegisters.InputSignalVectorPatternExternalTriggerOffsetChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value of the type of device connected
        /// to the board.
        /// </summary>
        public EIcc4CRegisters ConnectedDeviceType => EIcc4CRegisters.MiscFeaturesDevType2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the input id
        /// of the signal generator of the input stage.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorId => EIcc4CRegisters.InputStageSignalGeneratorIdChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value of the Vh matrix factor to scale the
        /// output of the input stage of the signal generator.
        /// </summary>
        public EIcc4CRegisters InputConditioningOffsetAndScaleGain => EIcc4CRegisters.InputConditioningOffsetAndScaleGainChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value of the Vk matrix factor to offset the
        /// output of the input stage of the signal generator.
        /// </summary>
        public EIcc4CRegisters InputConditioningOffsetAndScaleOffset => EIcc4CRegisters.InputConditioningOffsetAndScaleOffsetChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the maximum rate allowed to
        /// change the value of the output of the input stage for the signal generator.
        /// </summary>
        public EIcc4CRegisters InputConditioningOffsetAndScaleTransitionRate => EIcc4CRegisters.InputConditioningOffsetAndScaleTransitionRateChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the amplitude of
        /// the input stage of the signal generator.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorAmplitude => EIcc4CRegisters.InputStageSignalGeneratorAmplitudeChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the time frequency of
        /// the input stage of the signal generator.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorFrequency => EIcc4CRegisters.InputStageSignalGeneratorFrequencyChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the output constant
        /// part of the input stage of the signal generator.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorOffset => EIcc4CRegisters.InputStageSignalGeneratorOffsetChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the initial phase of the sine
        /// wave of the input stage of the signal generator.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorPhaseDelay => EIcc4CRegisters.InputStageSignalGeneratorPhaseDelayChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the shape of
        /// the input stage of the signal generator.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorShape => EIcc4CRegisters.InputStageSignalGeneratorShapeChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the running bit of
        /// the input stage of the signal generator.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorWaveformRun => EIcc4CRegisters.InputStageSignalGeneratorWaveformRunChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the unit of
        /// the input stage of the signal generator.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorWaveformUnit => EIcc4CRegisters.InputStageSignalGeneratorWaveformUnitChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the number of cycles of
        /// the input stage of the signal generator.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorCycles => EIcc4CRegisters.InputStageSignalGeneratorCyclesChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the percentage duty time of
        /// the input stage of the signal generator.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorDutyCycles => EIcc4CRegisters.InputStageSignalGeneratorDutyCycleChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the external trigger bit of
        /// the input stage of the signal generator.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorExternalTrigger => EIcc4CRegisters.InputStageSignalGeneratorExternalTriggerChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the GPIO assigned to the
        /// external trigger of the input stage of the signal generator.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorExternalTriggerGpiox => EIcc4CRegisters.InputStageSignalGeneratorExternalTriggerGpioxChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the number of parts of 
        /// the input stage of the signal generator.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorStairNumber => EIcc4CRegisters.InputStageSignalGeneratorStairNumberChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the number of samples
        /// before triggering a sine of the input stage of the signal generator.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorTriggerTimeShift => EIcc4CRegisters.InputStageSignalGeneratorTriggerTimeShiftChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the percentage duty time of
        /// the external trigger of the input stage of the signal generator.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorTriggerDutyCycle => EIcc4CRegisters.InputStageSignalGeneratorTriggerDutyCycleChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the number of samples after
        /// triggering a sine of the input stage of the signal generator.
        /// </summary>
        public EIcc4CRegisters InputStageSignalGeneratorSettlingDelay => EIcc4CRegisters.InputStageSignalGeneratorSettlingDelayChannel2;
        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the control mode stage system.
        /// </summary>
        public EIcc4CRegisters ControlModeStageSystem => EIcc4CRegisters.ControlModeStageSystemChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the current mode id.
        /// </summary>
        public EIcc4CRegisters ControlModeStageCurrentId => EIcc4CRegisters.ControlModeStageCurrentModeIdChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the focal power mode id.
        /// </summary>
        public EIcc4CRegisters ControlModeStageFocalPowerId => EIcc4CRegisters.ControlModeStageFocalPowerModeIdChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to minimum error
        /// considered by the board in the current mode.
        /// </summary>
        public EIcc4CRegisters MinLimitForRedFlag => EIcc4CRegisters.MinLimitForRedFlagChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to minimum error within the
        /// boundaries of YELLOW flag.
        /// </summary>
        public EIcc4CRegisters MinLimitForYellowFlag => EIcc4CRegisters.MinLimitForYellowFlagChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to maximum error within the
        /// boundaries of YELLOW flag.
        /// </summary>
        public EIcc4CRegisters MaxLimitForYellowFlag => EIcc4CRegisters.MaxLimitForYellowFlagChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value corresponds to the maximum error
        /// considered by the board in the current mode.
        /// </summary>
        public EIcc4CRegisters MaxLimitForRedFlag => EIcc4CRegisters.MaxLimitForRedFlagChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to maximum error within the
        /// boundaries of GREEN flag.
        /// </summary>
        public EIcc4CRegisters MaxLimitForScrollingFlag => EIcc4CRegisters.MaxLimitForScrollingFlagChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to minimum error within the
        /// boundaries of GREEN flag.
        /// </summary>
        public EIcc4CRegisters MinLimitForScrollingFlag => EIcc4CRegisters.MinLimitForScrollingFlagChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the low limit of the thermal 
        /// range in which the board works optimally.
        /// </summary>
        public EIcc4CRegisters GuaranteedTemperatureMin => EIcc4CRegisters.GuaranteedTemperatureMinChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the high limit of the thermal 
        /// range in which the board works optimally.
        /// </summary>
        public EIcc4CRegisters GuaranteedTemperatureMax => EIcc4CRegisters.GuaranteedTemperatureMaxChannel2;
        /// <summary>
        /// Gets the <see cref="EIcc4cVectorMap"/> value that corresponds to the voltage of the input voltages of
        /// the analog input stage (with ids).
        /// </summary>
        public EIcc4cVectorMap InputStageAnalogInputValuesVector => EIcc4cVectorMap.InputStageAnalogInputVoltageValuesChannel2;
        /// <summary>
        /// Gets the <see cref="EIcc4cVectorMap"/> value that corresponds to the list of registers
        /// and data to be written with the project in byte for the I2C protocol.
        /// </summary>
        public EIcc4cVectorMap I2CListChannel => EIcc4cVectorMap.I2CListChannel2;

        /// <inheritdoc/>
        public EIcc4CRegisters MiscFeaturesEnableOutputStage => EIcc4CRegisters.MiscFeaturesEnableOutputStageChannel2;

        /// <inheritdoc/>
        public EIcc4CRegisters MiscFeaturesAdcI => EIcc4CRegisters.MiscFeaturesAdcI2;

        /// <inheritdoc/>
        public EIcc4CRegisters MiscFeaturesAdcV => EIcc4CRegisters.MiscFeaturesAdcV2;

        /// <inheritdoc/>
        public EIcc4CRegisters MiscFeaturesDevPower => EIcc4CRegisters.MiscFeaturesDevPower2;

        /// <inheritdoc/>
        public EIcc4CRegisters MiscFeaturesAnlgIn => EIcc4CRegisters.MiscFeaturesAnlgIn2;

        /// <inheritdoc/>
        public EIcc4CRegisters MiscFeaturesResistance => EIcc4CRegisters.MiscFeaturesResistance2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the diopter readings board (CHANNEL 2).
        /// </summary>
        public EIcc4CRegisters LensCompensationOutputDiopter => EIcc4CRegisters.LensCompensationOutputDiopterChannel2;
        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the electrical current reading board (CHANNEL 2).
        /// </summary>
        public EIcc4CRegisters LensCompensationOutputCurrent => EIcc4CRegisters.LensCompensationOutputCurrentChannel2;
        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the id of the analog input of
        /// the volta input stage to be managed.
        /// </summary>
        public EIcc4CRegisters InputStageAnalogInputId => EIcc4CRegisters.InputStageAnalogInputIdChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds maximum current value to
        /// which the current voltage conversion is going to be performed for the analog input stage.
        /// </summary>
        public EIcc4CRegisters InputStageAnalogInputCurrentMax => EIcc4CRegisters.InputStageAnalogInputCurrentMaxChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds minimum current value to
        /// which the current voltage conversion is going to be performed for the analog input stage.
        /// </summary>
        public EIcc4CRegisters InputStageAnalogInputCurrentMin => EIcc4CRegisters.InputStageAnalogInputCurrentMinChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds maximum current value to
        /// which the focal power voltage conversion is going to be performed for the analog input stage.
        /// </summary>
        public EIcc4CRegisters InputStageAnalogInputDiopterMax => EIcc4CRegisters.InputStageAnalogInputDiopterMaxChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds minimum current value to
        /// which the focal power voltage conversion is going to be performed for the analog input stage.
        /// </summary>
        public EIcc4CRegisters InputStageAnalogInputDiopterMin => EIcc4CRegisters.InputStageAnalogInputDiopterMinChannel2;
        /// <summary>
        /// Gets the <see cref="EIcc4cVectorMap"/> value that corresponds to the input voltages of
        /// the analog input stage (without id).
        /// </summary>
        public EIcc4cVectorMap InputStageAnalogInputVoltageVector => EIcc4cVectorMap.InputStageAnalogInputVoltageVectorChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the input type (current/
        /// focal power) currently used by the input stage.
        /// </summary>
        public EIcc4CRegisters InputStageAnalogInputActiveInputType => EIcc4CRegisters.InputStageAnalogInputActiveInputTypeChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the system unit in which
        /// the analog input stage will work.
        /// </summary>
        public EIcc4CRegisters InputStageAnalogInputUnitType => EIcc4CRegisters.InputStageAnalogInputUnitTypeChannel2;
        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the quantity of the last values that will be 
        /// used for extrapolating when the lut is being exceeded for the analog input stage.
        /// </summary>
        public EIcc4CRegisters InputStageAnalogInputExtrapolation => EIcc4CRegisters.InputStageAnalogInputExtrapolationChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the lut size of the analog input.
        /// </summary>
        public EIcc4CRegisters InputStageAnalogInputLutSize => EIcc4CRegisters.InputStageAnalogInputLutSizeChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the linear module of the output stage.
        /// </summary>
        public EIcc4CRegisters LinearOutputStageCurrentLimit => EIcc4CRegisters.OutputStageLinearOutputCurrentLimitChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the period of the linear output stage current average.
        /// </summary>
        public EIcc4CRegisters LinearOutputStageAverageLimitPeriod => EIcc4CRegisters.OutputStageLinearOutputAverageLimitPeriodChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the addition margin of the linear output stage.
        /// </summary>
        public EIcc4CRegisters LinearOutputStageAverageLimitSum => EIcc4CRegisters.OutputStageLinearOutputAverageLimitSumChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the cool down period of the linear output stage.
        /// </summary>
        public EIcc4CRegisters LinearOutputStageCooldownPeriod => EIcc4CRegisters.OutputStageLinearOutputCooldownPeriodChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the current module if the output is disabled.
        /// </summary>
        public EIcc4CRegisters LinearOutputStageOutputDisabled => EIcc4CRegisters.OutputStageLinearOutputDisabledChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the output current of the output stage.
        /// </summary>
        public EIcc4CRegisters LinearOutputStageOutputCurrent => EIcc4CRegisters.OutputStageLinearOutputOutputCurrentChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the output stage of the sensor transform stage.
        /// </summary>
        public EIcc4CRegisters SensorTransformStageOut => EIcc4CRegisters.SensorTransformStageOut2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the activation of the fast focal
        /// loading mode managed by the step manager.
        /// </summary>
        public EIcc4CRegisters SmartStepManagerActivation => EIcc4CRegisters.SmartStepManagerIsActiveChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the mask of the active filters.
        /// </summary>
        public EIcc4CRegisters ActiveFilterMask => EIcc4CRegisters.ActiveFilterMaskChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the instance of the filter
        /// being used from the reserved memory.
        /// </summary>
        public EIcc4CRegisters FilterInstance => EIcc4CRegisters.FilterInstanceChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the flag for activating the
        /// specified filter.
        /// </summary>
        public EIcc4CRegisters LoadFilterCoefficients => EIcc4CRegisters.LoadFilterCoefficientsChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the filter order.
        /// </summary>
        public EIcc4CRegisters InputCoefficientNumber => EIcc4CRegisters.InputCoefficientNumberChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the filter order.
        /// </summary>
        public EIcc4CRegisters OutputCoefficientNumber => EIcc4CRegisters.OutputCoefficientNumberChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that represents the input register of
        /// the filter.
        /// </summary>
        public EIcc4CRegisters FilterInputValue => EIcc4CRegisters.InputValueChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that represents the most recent output value
        /// of the filter.
        /// </summary>
        public EIcc4CRegisters FilterOutputValue => EIcc4CRegisters.OutputValueChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that represents the first computed
        /// output value of the filter.
        /// </summary>
        public EIcc4CRegisters FilterOutputValueF1 => EIcc4CRegisters.OutputValueF1Channel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that represents the second computed
        /// output value of the filter.
        /// </summary>
        public EIcc4CRegisters FilterOutputValueF2 => EIcc4CRegisters.OutputValueF2Channel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that represents the third computed
        /// output value of the filter.
        /// </summary>
        public EIcc4CRegisters FilterOutputValueF3 => EIcc4CRegisters.OutputValueF3Channel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that represents the fourth computed
        /// output value of the filter.
        /// </summary>
        public EIcc4CRegisters FilterOutputValueF4 => EIcc4CRegisters.OutputValueF4Channel2;

        /// <summary>
        /// Gets the <see cref="EIcc4cVectorMap"/> value that corresponds to the numerator coefficients vector.
        /// </summary>
        public EIcc4cVectorMap FilterInputCoefficientsVector => EIcc4cVectorMap.InputCoefficientsVectorChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4cVectorMap"/> value that corresponds to the denominator coefficients vector.
        /// </summary>
        public EIcc4cVectorMap FilterOutputCoefficientsVector => EIcc4cVectorMap.OutputCoefficientsVectorChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the PID select id.
        /// </summary>
        public EIcc4CRegisters ControlModeStagePIDId => EIcc4CRegisters.ControlModeStagePIDIdChannel2;
        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the gain scheduling flag control.
        /// </summary>
        public EIcc4CRegisters PidEnableGainSchedulingChannel => EIcc4CRegisters.ControlModeStageOfPidEnableGainSchedulingChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the proportional gain.
        /// </summary>
        public EIcc4CRegisters PidPGainChannel => EIcc4CRegisters.ControlModeStageOfPidPGainChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the integral gain.
        /// </summary>
        public EIcc4CRegisters PidIGainChannel => EIcc4CRegisters.ControlModeStageOfPidIGainChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that represents the differential gain.
        /// </summary>
        public EIcc4CRegisters PidDGainChannel => EIcc4CRegisters.ControlModeStageOfPidDGainChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that represents the lower bound imposed on the controller output.
        /// </summary>
        public EIcc4CRegisters PidMinimumOutputChannel => EIcc4CRegisters.ControlModeStageOfPidMinimumOutputChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that represents the upper bound imposed on the controller output.
        /// </summary>
        public EIcc4CRegisters PidMaximumOutputChannel => EIcc4CRegisters.ControlModeStageOfPidMaximumOutputChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that represents the least value that the integral action can take.
        /// </summary>
        public EIcc4CRegisters PidMinimumIntegralChannel => EIcc4CRegisters.ControlModeStageOfPidMinimumIntegralChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that represents the greatest value that the integral action can take.
        /// </summary>
        public EIcc4CRegisters PidMaximumIntegralChannel => EIcc4CRegisters.ControlModeStageOfPidMaximumIntegralChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that represents the PID setpoint.
        /// </summary>
        public EIcc4CRegisters PidDesiredSetPointChannel => EIcc4CRegisters.ControlModeStageOfPidDesiredSetPointChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the A parameter of the proportional gain (first index controller coefficient).
        /// </summary>
        public EIcc4CRegisters PidApChannel => EIcc4CRegisters.ControlModeStageOfPidApChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the B parameter of the proportional gain (second index controller coefficient).
        /// </summary>
        public EIcc4CRegisters PidBpChannel => EIcc4CRegisters.ControlModeStageOfPidBpChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the C parameter of the proportional gain (third index controller coefficient).
        /// </summary>
        public EIcc4CRegisters PidCpChannel => EIcc4CRegisters.ControlModeStageOfPidCpChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the A parameter of the integral gain (first index controller coefficient).
        /// </summary>
        public EIcc4CRegisters PidAiChannel => EIcc4CRegisters.ControlModeStageOfPidAiChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the B parameter of the integral gain (second index controller coefficient).
        /// </summary>
        public EIcc4CRegisters PidBiChannel => EIcc4CRegisters.ControlModeStageOfPidBiChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the C parameter of the integral gain (third index controller coefficient).
        /// </summary>
        public EIcc4CRegisters PidCiChannel => EIcc4CRegisters.ControlModeStageOfPidCiChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the A parameter of the differential gain (first index controller coefficient).
        /// </summary>
        public EIcc4CRegisters PidAdChannel => EIcc4CRegisters.ControlModeStageOfPidAdChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the B parameter of the differential gain (second index controller coefficient).
        /// </summary>
        public EIcc4CRegisters PidBdChannel => EIcc4CRegisters.ControlModeStageOfPidBdChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the C parameter of the differential gain (third index controller coefficient).
        /// </summary>
        public EIcc4CRegisters PidCdChannel => EIcc4CRegisters.ControlModeStageOfPidCdChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the internal selector of the
        /// gain scheduling source mechanism.
        /// </summary>
        public EIcc4CRegisters PidGaingSchedulingVariableChannel => EIcc4CRegisters.ControlModeStageOfPidGainSchedulingVariableChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the differential action
        /// filter enable flag.
        /// </summary>
        public EIcc4CRegisters PidEnableDerivateTermFilterChannel => EIcc4CRegisters.ControlModeStageOfPidEnableDerivativeTermFilterChannel2;

        /// <summary>
        /// Gets the <see cref="EIcc4CRegisters"/> value that corresponds to the cutoff frequency of
        /// the filter for the differential action.
        /// </summary>
        public EIcc4CRegisters PidCutOffFrequencyChannel => EIcc4CRegisters.ControlModeStageOfPidCutOffFrequencyChannel2;

        /// <summary>
        /// Gets the index of the data LUT for the 3 channels
        /// </summary>
        public int GetVpmMemoryIndex(int numberOfPoints) => 2 * numberOfPoints * 4;

        /// <summary>
        /// Gets the first index of a vector
        /// </summary>
        public int GetVectorStartIndex(int numberOfPoints) => 2 * numberOfPoints;

        /// <summary>
        /// Gets the end index of a memory block
        /// </summary>
        public int GetVectorEndIndex(int numberOfPoints) => 3 * numberOfPoints;
    }
}
