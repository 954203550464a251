/*
 * Exposes one channel of a PWM driver board as a set of small ICh0 interfaces, all implemented by
 * this one object and all backed by a single IIcc4CPwmDeviceController that the object creates
 * itself. Almost every member is a one-line pass-through. Per-channel calls are pinned to
 * EChannel.Channel0. Board-wide calls, such as firmware identity, board temperatures, front-end
 * power, GPIO and snapshots, reach the controller without a channel. Members whose names collide
 * across interfaces are implemented explicitly so that each facet reaches its own controller
 * setting, and phase delay is the only value converted on the way through.
 */
using GeneralModuleCore.Services;
using ICC4cPwmSdk.Dtos;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;
using System.Collections.Generic;

namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Each ICh0 interface is a facet of the same instance, so a caller can be handed a narrow view
    /// while every view shares one controller and one connection.
    /// </summary>
    public class Ecc1cSdkDeviceController : ICh0SdkDeviceController,
        ICh0Status, ICh0DeviceEeprom, ICh0TemperatureManager,
        ICh0SignalFlowManager, ICh0InputStage, ICh0InputConditioningStage,
        ICh0ControlModeStage, ICh0OutputStage, ICh0StaticValue, ICh0SignalGenerator,
        ICh0ArbitraryVector, ICh0OffsetAndScale, ICh0MiscFeatures, ICh0LensCompensation,
        ICh0SnapshotManager, ICh0AnalogInput, ICh0SmartStepManager, ICh0VectorPatternMemory
    {
        /// <summary>
        /// Every call in the class ends here; being readonly and set only in the constructor, it is
        /// the same controller for the whole life of the object, so Reconnect and Disconnect act on
        /// it rather than swapping it out.
        /// </summary>
        private readonly IIcc4CPwmDeviceController _controller;
        /// <summary>
        /// Facet properties return this rather than new objects, so a setting written through one
        /// facet, for example the control mode system, reads back the same through any other, and
        /// holding any facet keeps the whole controller alive.
        /// </summary>
        public ICh0Status Status => this;
        public ICh0DeviceEeprom DeviceEeprom => this;
        public ICh0TemperatureManager TemperatureManager => this;
        public ICh0SignalFlowManager SignalFlowManager => this;
        public ICh0MiscFeatures MiscFeatures => this;
        public ICh0SnapshotManager SnapshotManager => this;
        public ICh0SmartStepManager SmartStepManager => this;
        public ICh0VectorPatternMemory VectorPatternMemory => this;

        /// <summary>
        /// Each instance gets its own converter, and it is used only by the radian-based phase
        /// delay members.
        /// </summary>
        private readonly IConvertManager _convertManager = new ConvertManager();

        public Ecc1cSdkDeviceController()
        {
            // The null-forgiving operator only silences the nullable warning; the first argument
            // still arrives as null, and every instance builds a separate controller, so two
            // instances never share a connection.
            _controller = new Icc4CPwmDeviceController(null!, false);
        }

        /// <summary>
        /// The plain port number is wrapped in a ComPort before it is handed on, and the
        /// controller's success flag is returned unchanged.
        /// </summary>
        public bool Connect(int port)
        {
            return _controller.Connect(new ComPort(port));
        }
        /// <summary>
        /// cleanUp is forwarded as given; this class adds no cleanup of its own.
        /// </summary>
        public void Disconnect(bool cleanUp)
        {
            _controller.Disconnect(cleanUp);
        }
        public bool GoToDfuMode()
        {
            return _controller.GoToDfuMode();
        }

        public bool ChangeModeToPro()
        {
            return _controller.ChangeModeToPro();
        }
        public bool ChangeModeToSimple()
        {
            return _controller.ChangeModeToSimple();
        }
        public bool IsConnected()
        {
            return _controller.IsConnected();
        }

        public bool Reconnect()
        {
            return _controller.Reconnect();
        }

        /// <summary>
        /// The electronic serial number is a board-level query with no channel, unlike the lens
        /// serial number below.
        /// </summary>
        public string GetElectronicSerialNumber()
        {
            return _controller.GetElectronicSerialNumber();
        }

        /// <summary>
        /// The lens serial number is the product serial number of channel 0, so it comes from a
        /// different source than GetElectronicSerialNumber.
        /// </summary>
        public string GetLensSerialNumber()
        {
            return _controller.GetProductSerialNumber(EChannel.Channel0);
        }
        /// <summary>
        /// Only the first element of the returned product type array is used; an empty array would
        /// throw IndexOutOfRangeException here.
        /// </summary>
        public EConnectedDeviceType GetLensType()
        {
            return _controller.GetProductType(EChannel.Channel0)[0];
        }

        public int GetBoardFirmwareId()
        {
            return _controller.GetBoardFirmwareId();
        }

        public int GetBoardFirmwareBranch()
        {
            return _controller.GetBoardFirmwareBranch();
        }
        public char GetBoardFirmwareType()
        {
            return _controller.GetBoardFirmwareType();
        }
        public int GetBoardFirmwareMajorVersion()
        {
            return _controller.GetBoardFirmwareMajorVersion();
        }
        public int GetBoardFirmwareMinorVersion()
        {
            return _controller.GetBoardFirmwareMinorVersion();
        }
        public int GetBoardFirmwareRevisionVersion()
        {
            return _controller.GetBoardFirmwareRevisionVersion();
        }
        public int GetBoardFirmwareBuildVersion()
        {
            return _controller.GetBoardFirmwareBuildVersion();
        }

        public string GetFirmwareSerialNumber()
        {
            return _controller.GetFirmwareSerialNumber();
        }
        public string GetGitHeadSha1()
        {
            return _controller.GetGitHeadSha1();
        }

        /// <summary>
        /// Device status is the controller's combined list of errors and warnings, returned as is;
        /// ResetErrorFlags below clears the flags on the controller.
        /// </summary>
        public IDeviceErrorState[] GetDeviceStatus()
        {
            return _controller.GetDeviceErrorsAndWarnings();
        }
        public void ResetErrorFlags()
        {
            _controller.ResetErrorFlags();
        }
        /// <summary>
        /// This is the one EEPROM query not pinned to channel 0, so it reports whichever channel
        /// the controller treats as active.
        /// </summary>
        public EChannel GetEepromActiveChannel()
        {
            return _controller.GetEepromActiveChannel();
        }
        /// <summary>
        /// index is an offset into channel 0's device EEPROM; GetDeviceEepromSize reports its size,
        /// and LockDeviceEepromWriting and UnlockDeviceEepromWriting below act on the same EEPROM.
        /// </summary>
        public void SetBytes(int index, byte[] inputBytes)
        {
            _controller.SetDeviceEepromBytes(EChannel.Channel0, index, inputBytes);
        }
        public byte[] GetBytes(int index, int length)
        {
            return _controller.GetDeviceEepromBytes(EChannel.Channel0, index, length);
        }
        public int GetEepromVersion()
        {
            return _controller.GetEepromVersion(EChannel.Channel0);
        }
        public int GetEepromSubVersion()
        {
            return _controller.GetEepromSubVersion(EChannel.Channel0);
        }
        public int GetPartConfiguration()
        {
            return _controller.GetEepromPartConfiguration(EChannel.Channel0);
        }
        public int GetPartConfigurationVersion()
        {
            return _controller.GetPartConfigurationVersion(EChannel.Channel0);
        }
        /// <summary>
        /// Positive and negative limits map to the controller's maximum and minimum current for
        /// channel 0; GetMinimumAndMaximumCurrent further down returns both in one DTO.
        /// </summary>
        public float GetMaxPositiveCurrent()
        {
            return _controller.GetMaximumCurrent(EChannel.Channel0);
        }
        public float GetMaxNegativeCurrent()
        {
            return _controller.GetMinimumCurrent(EChannel.Channel0);
        }

        public int GetOqcResult()
        {
            return _controller.GetOqcResult(EChannel.Channel0);
        }
        public uint GetProductionTimeStamp()
        {
            return _controller.GetProductionTimeStamp(EChannel.Channel0);
        }
        public void LockDeviceEepromWriting()
        {
            _controller.LockDeviceEepromWriting(EChannel.Channel0);
        }
        public void UnlockDeviceEepromWriting()
        {
            _controller.UnlockDeviceEepromWriting(EChannel.Channel0);
        }
        /// <summary>
        /// Asks the controller to parse channel 0's EEPROM again, which matters after SetBytes has
        /// changed its contents.
        /// </summary>
        public void ReparseDeviceEeprom()
        {
            _controller.ReparseDeviceEeprom(EChannel.Channel0);
        }
        public int GetDeviceEepromSize()
        {
            return _controller.GetDeviceEepromSize(EChannel.Channel0);
        }
        /// <summary>
        /// Board output and power temperatures, with their thresholds, are board-wide, while the
        /// device temperature members below are pinned to channel 0.
        /// </summary>
        public float GetBoardOutputTemperature()
        {
            return _controller.ReadBoardOutputTemperature();
        }
        public void SetBoardOutputTemperatureThreshold(float temperatureThreshold)
        {
            _controller.SetBoardOutputTemperatureThreshold(temperatureThreshold);
        }
        public float GetBoardOutputTemperatureThreshold()
        {
            return _controller.GetBoardOutputTemperatureThreshold();
        }

        public float GetBoardPowerTemperature()
        {
            return _controller.ReadBoardPowerTemperature();
        }
        public void SetBoardPowerTemperatureThreshold(float temperatureThreshold)
        {
            _controller.SetBoardPowerTemperatureThreshold(temperatureThreshold);
        }
        public float GetBoardPowerTemperatureThreshold()
        {
            return _controller.GetBoardPowerTemperatureThreshold();
        }
        public float GetDeviceTemperature()
        {
            return _controller.ReadDeviceTemperature(EChannel.Channel0);
        }
        public void SetDeviceTemperatureThreshold(float temperatureThreshold)
        {
            _controller.SetDeviceTemperatureThreshold(EChannel.Channel0, temperatureThreshold);
        }
        public float GetDeviceTemperatureThreshold()
        {
            return _controller.GetDeviceTemperatureThreshold(EChannel.Channel0);
        }

        /// <summary>
        /// Stage facets follow the same pattern as the properties above: each returns this.
        /// </summary>
        public ICh0InputStage InputStage => this;
        public ICh0InputConditioningStage InputConditioningStage => this;
        public ICh0ControlModeStage ControlModeStage => this;
        public ICh0OutputStage OutputStage => this;
        /// <summary>
        /// Implemented explicitly because ICh0InputStage and ICh0ControlModeStage both declare
        /// GetActiveSystem with different return types, and C# cannot hold two public methods that
        /// differ only by return type.
        /// </summary>
        EInputSignalStageSystem ICh0InputStage.GetActiveSystem()
        {
            return _controller.GetInputSignalStageSystem(EChannel.Channel0);
        }
        /// <summary>
        /// Despite the shared name, this setter writes the control mode stage system; the input
        /// stage system is written by ChangeActiveSystem.
        /// </summary>
        public void SetActiveSystem(EIcc4cControlModeSystems controlModeSystem)
        {
            _controller.SetControlModeStageSystem(EChannel.Channel0, controlModeSystem);
        }

        public ICh0LensCompensation LensCompensation => this;

        /// <summary>
        /// Sets the input signal stage system, the value ICh0InputStage.GetActiveSystem reads back.
        /// </summary>
        public void ChangeActiveSystem(EInputSignalStageSystem selectedInputStageSystem)
        {
            _controller.SetInputSignalStageSystem(EChannel.Channel0, selectedInputStageSystem);
        }

        public ICh0StaticValue StaticValue => this;

        public ICh0SignalGenerator SignalGenerator => this;

        public ICh0ArbitraryVector ArbitraryVector => this;

        public ICh0OffsetAndScale OffsetAndScale => this;

        public ICh0AnalogInput AnalogInput => this;

        /// <summary>
        /// This explicit GetActiveSystem reads the control mode system that SetActiveSystem writes.
        /// </summary>
        EIcc4cControlModeSystems ICh0ControlModeStage.GetActiveSystem()
        {
            return _controller.GetControlModeStageSystem(EChannel.Channel0);
        }
        /// <summary>
        /// Static value input can be given as a current or as a focal power through SetDiopter;
        /// both go to channel 0's static input.
        /// </summary>
        public float GetCurrent()
        {
            return _controller.GetInputSignalStaticInputCurrent(EChannel.Channel0);
        }
        public void SetCurrent(float value)
        {
            _controller.SetInputSignalStaticInputCurrent(EChannel.Channel0, value);
        }
        public float GetDiopter()
        {
            return _controller.GetInputSignalStaticInputFocalPower(EChannel.Channel0);
        }
        public void SetDiopter(float value)
        {
            _controller.SetInputSignalStaticInputFocalPower(EChannel.Channel0, value);
        }
        /// <summary>
        /// ToArray copies the controller's list, so changes to the returned array do not reach it;
        /// GetInputSignalVectorPatternValues at the end of the class returns the list itself.
        /// </summary>
        public float[] GetVectorValues()
        {
            return _controller.GetInputSignalVectorPatternValues(EChannel.Channel0).ToArray();
        }
        /// <summary>
        /// Always writes the first part of the pattern (isSecondPart false), starting at
        /// startIndex, which defaults to 0.
        /// </summary>
        public void SetVectorValues(float[] values, int startIndex = 0)
        {
            _controller.SetInputSignalVectorPatternValues(EChannel.Channel0, values, startIndex: startIndex, isSecondPart: false);
        }
        /// <summary>
        /// Explicit because ICh0SignalGenerator also declares GetUnitType; this one reads the
        /// vector pattern unit.
        /// </summary>
        EICC4cPwmUnitType ICh0ArbitraryVector.GetUnitType()
        {
            return _controller.GetInputSignalVectorPatternUnitType(EChannel.Channel0);
        }
        /// <summary>
        /// The public SetUnitType writes the signal generator unit, not the vector pattern unit;
        /// the vector pattern unit is set only through the explicit ICh0ArbitraryVector.SetUnitType
        /// below, so a caller holding the class type gets the generator behaviour.
        /// </summary>
        public void SetUnitType(EICC4cPwmUnitType unit)
        {
            _controller.SetInputSignalSignalGeneratorUnit(EChannel.Channel0, unit);
        }
        /// <summary>
        /// The controller takes and returns arrays of channels; a single-element array holding
        /// channel 0 is passed and element 0 of the result is read.
        /// </summary>
        bool ICh0ArbitraryVector.IsRunning()
        {
            return _controller.GetInputSignalVectorPatternRunning(new EChannel[] { EChannel.Channel0 })[0];
        }
        public void SwitchArbitraryVector(bool running)
        {
            // Channel and flag arrays are built with one element each, so entry 0 of each pairs
            // channel 0 with the requested running state.
            _controller.SetInputSignalVectorPatternRunning(new EChannel[] { EChannel.Channel0 }, new bool[] { running });
        }
        public float GetSampleRate()
        {
            return _controller.GetInputSignalVectorPatternSamplingFrequency(EChannel.Channel0);
        }
        public void SetSampleRate(float value)
        {
            _controller.SetInputSignalVectorPatternSamplingFrequency(EChannel.Channel0, value);
        }
        /// <summary>
        /// Minimum and maximum sampling frequency are read from the controller on each call;
        /// nothing is cached here.
        /// </summary>
        public float GetMinimumSamplingRate()
        {
            return _controller.GetInputSignalVectorPatternMinimumSamplingFrequency(EChannel.Channel0);
        }
        public float GetMaximumSamplingRate()
        {
            return _controller.GetInputSignalVectorPatternMaximumSamplingFrequency(EChannel.Channel0);
        }
        /// <summary>
        /// Vector pattern cycles are kept apart from the signal generator cycles, which
        /// ICh0SignalGenerator.GetCycles and SetCycles reach.
        /// </summary>
        int ICh0ArbitraryVector.GetCycles()
        {
            return _controller.GetInputSignalVectorPatternCycles(EChannel.Channel0);
        }
        void ICh0ArbitraryVector.SetCycles(int cycles)
        {
            _controller.SetInputSignalVectorPatternCycles(EChannel.Channel0, cycles);
        }
        /// <summary>
        /// Explicit because ICh0SignalGenerator has the same trigger members; this pair acts on the
        /// vector pattern's external trigger.
        /// </summary>
        EExternalTriggerType ICh0ArbitraryVector.GetExternalTrigger()
        {
            return _controller.GetInputSignalVectorPatternExternalTrigger(EChannel.Channel0);
        }
        void ICh0ArbitraryVector.SetExternalTrigger(EExternalTriggerType triggerType)
        {
            _controller.SetInputSignalVectorPatternExternalTrigger(EChannel.Channel0, triggerType);
        }
        /// <summary>
        /// Reads the generator unit that the public SetUnitType writes.
        /// </summary>
        EICC4cPwmUnitType ICh0SignalGenerator.GetUnitType()
        {
            return _controller.GetInputSignalSignalGeneratorUnit(EChannel.Channel0);
        }
        void ICh0ArbitraryVector.SetUnitType(EICC4cPwmUnitType unit)
        {
            _controller.SetInputSignalVectorPatternUnitType(EChannel.Channel0, unit);
        }
        bool ICh0SignalGenerator.IsRunning()
        {
            return _controller.GetInputSignalSignalGeneratorRunning(EChannel.Channel0);
        }
        /// <summary>
        /// Starts or stops the signal generator on channel 0; the vector pattern has its own
        /// switch, SwitchArbitraryVector.
        /// </summary>
        public void SwitchRunning(bool enable)
        {
            _controller.SetInputSignalSignalGeneratorRunning(EChannel.Channel0, enable);
        }
        public ESignalGeneratorShape GetShape()
        {
            return _controller.GetInputSignalSignalGeneratorShape(EChannel.Channel0);
        }
        public void SetShape(ESignalGeneratorShape shape)
        {
            _controller.SetInputSignalSignalGeneratorShape(EChannel.Channel0, shape);
        }
        public float GetFrequency()
        {
            return _controller.GetInputSignalSignalGeneratorFrequency(EChannel.Channel0);
        }
        public void SetFrequency(float value)
        {
            _controller.SetInputSignalSignalGeneratorFrequency(EChannel.Channel0, value);
        }
        public float GetAmplitude()
        {
            return _controller.GetInputSignalSignalGeneratorAmplitude(EChannel.Channel0);
        }
        public void SetAmplitude(float value)
        {
            _controller.SetInputSignalSignalGeneratorAmplitude(EChannel.Channel0, value);
        }
        /// <summary>
        /// Scale and offset here belong to the input conditioning stage, applied after the input
        /// signal stage.
        /// </summary>
        public float GetScale()
        {
            return _controller.GetInputConditioningOffsetAndScaleScale(EChannel.Channel0);
        }
        public void SetScale(float value)
        {
            _controller.SetInputConditioningOffsetAndScaleScale(EChannel.Channel0, value);
        }
        /// <summary>
        /// Two different offsets share one name: this explicit pair is the input conditioning
        /// offset, and the ICh0SignalGenerator pair below is the generator's own offset.
        /// </summary>
        float ICh0OffsetAndScale.GetOffset()
        {
            return _controller.GetInputConditioningOffsetAndScaleOffset(EChannel.Channel0);
        }
        void ICh0OffsetAndScale.SetOffset(float value)
        {
            _controller.SetInputConditioningOffsetAndScaleOffset(EChannel.Channel0, value);
        }
        float ICh0SignalGenerator.GetOffset()
        {
            return _controller.GetInputSignalSignalGeneratorOffset(EChannel.Channel0);
        }
        void ICh0SignalGenerator.SetOffset(float offset)
        {
            _controller.SetInputSignalSignalGeneratorOffset(EChannel.Channel0, offset);
        }
        /// <summary>
        /// The controller stores phase delay in degrees, and this getter converts it to radians;
        /// for example, a stored 90 degrees comes back as about 1.5708, which is pi over 2.
        /// </summary>
        public float GetPhaseDelay()
        {
            return _convertManager.ConvertDegreesToRadians(_controller.GetInputSignalSignalGeneratorPhaseDelay(EChannel.Channel0));
        }

        /// <summary>
        /// The Degrees variants pass values straight through, so they match the controller's own
        /// unit with no conversion and no rounding.
        /// </summary>
        public void SetPhaseDelayDegrees(float phaseDelay)
        {
            _controller.SetInputSignalSignalGeneratorPhaseDelay(EChannel.Channel0, phaseDelay);
        }

        public float GetPhaseDelayDegrees()
        {
            return _controller.GetInputSignalSignalGeneratorPhaseDelay(EChannel.Channel0);
        }

        /// <summary>
        /// Radians are converted to degrees before writing, so a value written here and read back
        /// through GetPhaseDelay passes through two float conversions and may differ in the last
        /// digits.
        /// </summary>
        public void SetPhaseDelay(float phaseDelay)
        {
            _controller.SetInputSignalSignalGeneratorPhaseDelay(EChannel.Channel0, _convertManager.ConvertRadiansToDegrees(phaseDelay));
        }
        int ICh0SignalGenerator.GetCycles()
        {
            return _controller.GetInputSignalSignalGeneratorCycles(EChannel.Channel0);
        }
        void ICh0SignalGenerator.SetCycles(int cycles)
        {
            _controller.SetInputSignalSignalGeneratorCycles(EChannel.Channel0, cycles);
        }
        public float GetDutyCycles()
        {
            return _controller.GetInputSignalSignalGeneratorDutyCycles(EChannel.Channel0);
        }
        public void SetDutyCycles(float dutyCycles)
        {
            _controller.SetInputSignalSignalGeneratorDutyCycles(EChannel.Channel0, dutyCycles);
        }
        EExternalTriggerType ICh0SignalGenerator.GetExternalTrigger()
        {
            return _controller.GetInputSignalSignalGeneratorExternalTrigger(EChannel.Channel0);
        }
        void ICh0SignalGenerator.SetExternalTrigger(EExternalTriggerType trigger)
        {
            _controller.SetInputSignalSignalGeneratorExternalTrigger(EChannel.Channel0, trigger);
        }
        /// <summary>
        /// Reads all signal generator parameters for channel 0 in one DTO, as an alternative to the
        /// single-value getters above.
        /// </summary>
        public SignalGeneratorParametersDto GetSignalGeneratorValues()
        {
            return _controller.GetSignalGeneratorParameters(EChannel.Channel0);
        }
        public void SetSignalGeneratorValues(SignalGeneratorParametersDto parameters)
        {
            _controller.SetSignalGeneratorParameters(EChannel.Channel0, parameters);
        }
        /// <summary>
        /// Resets the board firmware as a whole; no channel is passed.
        /// </summary>
        public void ResetFirmware()
        {
            _controller.ResetFirmware();
        }
        public bool GetFrontEndPowerState()
        {
            return _controller.GetFrontEndPowerState();
        }
        public void SetFontEndPowerState(bool state)
        {
            _controller.SetFontEndPowerState(state);
        }
        public float GetFrontEndVoltage()
        {
            return _controller.GetFrontEndVoltage();
        }
        public void SetFrontEndVoltage(float frontEndVoltage)
        {
            _controller.SetFrontEndVoltage(frontEndVoltage);
        }
        /// <summary>
        /// PWM frequency is a board-wide output stage setting, while enabling the output stage
        /// below is per channel.
        /// </summary>
        public EPwmFrequency GetOutputStagePwmFrequency()
        {
            return _controller.GetOutputStagePwmFrequency();
        }
        public void SetOutputStagePwmFrequency(EPwmFrequency frequency)
        {
            _controller.SetOutputStagePwmFrequency(frequency);
        }
        public bool GetOutputStageEnabled()
        {
            return _controller.GetOutputStageEnabled(EChannel.Channel0);
        }
        public void SetOutputStageEnabled(bool enabled)
        {
            _controller.SetOutputStageEnabled(EChannel.Channel0, enabled);
        }
        /// <summary>
        /// ADC current and voltage readings, and the device power value, are pinned to channel 0.
        /// </summary>
        public float GetAdcI()
        {
            return _controller.GetAdcI(EChannel.Channel0);
        }
        public float GetAdcV()
        {
            return _controller.GetAdcV(EChannel.Channel0);
        }
        public int GetDevPower()
        {
            return _controller.GetDevPower(EChannel.Channel0);
        }
        public void SetDevPower(int power)
        {
            _controller.SetDevPower(EChannel.Channel0, power);
        }
        /// <summary>
        /// The device type is read through the channel-array form of the controller, and only
        /// element 0 is used, so an empty result would throw; GetLensType reads the product type
        /// instead.
        /// </summary>
        public EConnectedDeviceType GetDeviceType()
        {
            return _controller.GetDeviceType(new EChannel[] { EChannel.Channel0 })[0];
        }
        /// <summary>
        /// Input voltage, input current and front-end voltage readings are board-wide, with no
        /// channel.
        /// </summary>
        public float GetUin()
        {
            return _controller.GetUin();
        }
        public float GetIin()
        {
            return _controller.GetIin();
        }
        public float GetUfe()
        {
            return _controller.GetUfe();
        }
        public float GetAnalogIn()
        {
            return _controller.GetAnalogIn(EChannel.Channel0);
        }
        public float GetResistance()
        {
            return _controller.GetResistance(EChannel.Channel0);
        }
        public float GetPinAvg()
        {
            return _controller.GetPinAvg();
        }
        /// <summary>
        /// Auto-configuration is a board-wide setting, passed through unchanged in both directions.
        /// </summary>
        public EAutoConfig GetAutoConfig()
        {
            return _controller.GetAutoConfig();
        }
        public void SetAutoConfig(EAutoConfig eAutoConfig)
        {
            _controller.SetAutoConfig(eAutoConfig);
        }
        /// <summary>
        /// The I2C list returned for channel 0 is the controller's own List, not a copy.
        /// </summary>
        public List<byte> GetI2CList()
        {
            return _controller.GetI2CList(EChannel.Channel0);
        }
        /// <summary>
        /// GPIO state and direction are plain ints passed through unchanged, with no channel.
        /// </summary>
        public void SetGpioState(int value)
        {
            _controller.SetGpioState(value);
        }
        public int GetGPIOState()
        {
            return _controller.GetGpioState();
        }
        public void SetGpioDirection(int value)
        {
            _controller.SetGpioDirection(value);
        }
        public int GetGPIODirection()
        {
            return _controller.GetGpioDirection();
        }
        /// <summary>
        /// Reports the output current of the lens compensation stage for channel 0.
        /// </summary>
        public float GetLensCompensationOutputCurrent()
        {
            return _controller.GetLensCompensationOutputCurrent(EChannel.Channel0);
        }

        /// <summary>
        /// Raw register access by numeric id: the getter returns the register's bytes
        /// uninterpreted.
        /// </summary>
        public byte[] GetValue(int registerId)
        {
            return _controller.GetValue(registerId);
        }

        /// <summary>
        /// The value is typed as System.ValueType, so a number or struct passed here is boxed at
        /// the call; the controller's success flag is returned.
        /// </summary>
        public bool SetValue(int registerId, System.ValueType value)
        {
            return _controller.SetValue(registerId, value);
        }

        /// <summary>
        /// The smart step filter switch and its state are kept for channel 0 only.
        /// </summary>
        public void SetSmartStepManagerFilter(bool isEnabled)
        {
            _controller.SetSmartStepManagerFilter(EChannel.Channel0, isEnabled);
        }

        public bool GetSmartStepManagerFilterActivated()
        {
            return _controller.GetSmartStepManagerFilterActivated(EChannel.Channel0);
        }

        /// <summary>
        /// Analog input limits come in current and diopter pairs, each with its own setter and
        /// getter; this class does not check that a minimum stays below its maximum.
        /// </summary>
        public void SetAnalogInputCurrentMax(float value)
        {
            _controller.SetAnalogInputCurrentMax(EChannel.Channel0, value);
        }

        public void SetAnalogInputCurrentMin(float value)
        {
            _controller.SetAnalogInputCurrentMin(EChannel.Channel0, value);
        }

        public float GetAnalogInputCurrentMax()
        {
            return _controller.GetAnalogInputCurrentMax(EChannel.Channel0);
        }

        public float GetAnalogInputCurrentMin()
        {
            return _controller.GetAnalogInputCurrentMin(EChannel.Channel0);
        }

        public void SetAnalogInputDiopterMax(float value)
        {
            _controller.SetAnalogInputDiopterMax(EChannel.Channel0, value);
        }

        public void SetAnalogInputDiopterMin(float value)
        {
            _controller.SetAnalogInputDiopterMin(EChannel.Channel0, value);
        }

        public float GetAnalogInputDiopterMax()
        {
            return _controller.GetAnalogInputDiopterMax(EChannel.Channel0);
        }

        public float GetAnalogInputDiopterMin()
        {
            return _controller.GetAnalogInputDiopterMin(EChannel.Channel0);
        }

        public CurrentLimitsDto GetMinimumAndMaximumCurrent()
        {
            return _controller.GetMinimumAndMaximumCurrent(EChannel.Channel0);
        }

        /// <summary>
        /// Voltage points and value points are sent in separate calls with no length check here;
        /// any matching of the two arrays is left to the controller.
        /// </summary>
        public void SetAnalogInputVoltagePoints(float[] voltages)
        {
            _controller.SetAnalogInputVoltagePoints(EChannel.Channel0, voltages);
        }

        public void SetAnalogInputValuePoints(float[] values)
        {
            _controller.SetAnalogInputValuePoints(EChannel.Channel0, values);
        }

        public void SetAnalogInputType(EICC4cPwmUnitType type)
        {
            _controller.SetAnalogInputType(EChannel.Channel0, type);
        }

        /// <summary>
        /// Two type getters exist: the active input type and the configured input type set by
        /// SetAnalogInputType, each read separately from the controller.
        /// </summary>
        public EICC4cPwmUnitType GetAnalogActiveInputType()
        {
            return _controller.GetAnalogActiveInputType(EChannel.Channel0);
        }

        public EICC4cPwmUnitType GetAnalogInputType()
        {
            return _controller.GetAnalogInputType(EChannel.Channel0);
        }
        public void SetAnalogInputExtrapolation(EExtrapolationType extrapolation)
        {
            _controller.SetAnalogInputExtrapolation(EChannel.Channel0, extrapolation);
        }
        public EExtrapolationType GetAnalogInputExtrapolation()
        {
            return _controller.GetAnalogInputExtrapolation(EChannel.Channel0);
        }
        /// <summary>
        /// Snapshot members are board-wide and take plain snapshot numbers; Save, Load and
        /// WriteStartupSnapshotNumber return the controller's success flag.
        /// </summary>
        public int ReadNumberOfAvailableSnapshots()
        {
            return _controller.ReadNumberOfAvailableSnapshots();
        }
        public int ReadSnapshotManagerErrorValue()
        {
            return _controller.ReadSnapshotManagerErrorValue();
        }
        public int ReadSnapshotManagerErrorSystemId()
        {
            return _controller.ReadSnapshotManagerErrorSystemId();
        }
        public int ReadSnapshotManagerErrorRegisterId()
        {
            return _controller.ReadSnapshotManagerErrorRegisterId();
        }
        public int ReadStartupSnapshotNumber()
        {
            return _controller.ReadStartupSnapshotNumber();
        }
        public bool WriteStartupSnapshotNumber(int snapshotNumber)
        {
            return _controller.WriteStartupSnapshotNumber(snapshotNumber);
        }
        public bool LoadSnapshot(int snapshotNumber)
        {
            return _controller.LoadSnapshot(snapshotNumber);
        }
        public bool SaveSnapshot(int snapshotNumber)
        {
            return _controller.SaveSnapshot(snapshotNumber);
        }

        /// <summary>
        /// Output stage current limit and output current map to the controller's linear output
        /// stage members for channel 0.
        /// </summary>
        public float GetOutputStageCurrentLimit()
        {
            return _controller.GetLinearOutputStageCurrentLimit(EChannel.Channel0);
        }

        public void SetOutputStageCurrentLimit(float limit)
        {
            _controller.SetLinearOutputStageCurrentLimit(EChannel.Channel0, limit);
        }

        public float GetOutputStageOutputCurrent()
        {
            return _controller.GetLinearOutputStageOutputCurrent(EChannel.Channel0);
        }

        /// <summary>
        /// The sensor output is read from the controller's sensor transform stage, not from the
        /// linear output stage used just above.
        /// </summary>
        public float GetOutputStageSensorOutput()
        {
            return _controller.GetSensorTransformStageOut(EChannel.Channel0);
        }

        /// <summary>
        /// Unlike SetVectorValues, this exposes both the start index and the isSecondPart flag, so
        /// a caller can write either part of the pattern.
        /// </summary>
        public void SetInputSignalVectorPatternValues(IList<float> values, int requiredStartIndex, bool isSecondPart)
        {
            _controller.SetInputSignalVectorPatternValues(EChannel.Channel0, values, requiredStartIndex, isSecondPart);
        }

        /// <summary>
        /// Returns the controller's list directly, without the copy GetVectorValues makes.
        /// </summary>
        public List<float> GetInputSignalVectorPatternValues()
        {
            return _controller.GetInputSignalVectorPatternValues(EChannel.Channel0);
        }

    }
}
