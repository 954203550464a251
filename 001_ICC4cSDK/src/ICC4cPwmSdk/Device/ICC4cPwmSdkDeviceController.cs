/*
 * Exposes a PWM driver board as one object that implements many feature interfaces. Each view
 * property returns this same instance, so every view shares one inner device controller and its
 * connection. Nearly every member forwards straight to that controller, sometimes under another
 * name or with the arguments reordered. Only a few members add logic of their own. The phase-delay
 * members convert between radians and degrees, and the smart-step setup builds a filter chain,
 * loads it into the channel's filter instances and switches output conditioning to filtering.
 */
using GeneralModuleCore.Services;

using ICC4cPwmSdk.Device;
using ICC4cPwmSdk.Dtos;
using ICC4cPwmSdk.Services;

using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;

using System;
using System.Collections.Generic;
using System.Linq;

namespace ICC4cPwmSdk.Device
{
	/// <summary>
	/// Some interfaces here declare members with the same name and parameters, and some of those
	/// differ in return type or in the register they reach. Explicit implementations below keep
	/// each interface's version apart.
	/// </summary>
	public class ICC4cPwmSdkDeviceController : IICC4cPwmSdkDeviceController, IStatus, IDeviceEeprom, IBoardEeprom, ITemperatureManager, ISignalFlowManager, IInputStage, IInputConditioningStage, IControlModeStage, IOutputStage, IStaticValue, ISignalGenerator, IArbitraryVector, IOffsetAndScale, IMiscFeatures, ILensCompensation, IHallFeedback, ILoggerFeatures, ISmartStepManager, IAnalogInput, ISnapshotManager, IVectorPatternMemory
	{
		/// <summary>
		/// The only path to the hardware. It is created in the constructor and never replaced, so
		/// every view property and every call shares its connection state.
		/// </summary>
		private readonly IIcc4CPwmDeviceController _controller;
		/// <summary>
		/// Supplies the smoothing and IIR coefficient sets used by SetSmartStepForAxis. It is never
		/// null after construction because the constructor falls back to a default service.
		/// </summary>
		private readonly IFilterGeneratorService _filterGeneratorService;

		/// <summary>
		/// Each view property returns this instance. Switching views creates nothing new, and a
		/// value set through one view is the same object state seen through all of them.
		/// </summary>
		public IStatus Status => this;

		public IDeviceEeprom DeviceEeprom => this;

		public IBoardEeprom BoardEeprom => this;

		public ITemperatureManager TemperatureManager => this;

		public ISignalFlowManager SignalFlowManager => this;

		public IMiscFeatures MiscFeatures => this;

		public IInputStage InputStage => this;

		public IInputConditioningStage InputConditioningStage => this;

		public IControlModeStage ControlModeStage => this;

		public IOutputStage OutputStage => this;

		public IStaticValue StaticValue => this;

		public ISignalGenerator SignalGenerator => this;

		public IArbitraryVector ArbitraryVector => this;

		public IOffsetAndScale OffsetAndScale => this;

		public ILensCompensation LensCompensation => this;

		public IHallFeedback HallFeedback => this;

		public ILoggerFeatures LoggerFeatures => this;

		public ISmartStepManager SmartStepManager => this;

		public IAnalogInput AnalogInput => this;

		public ISnapshotManager SnapshotManager => this;

		public IVectorPatternMemory VectorPatternMemory => this;

		/// <summary>
		/// Defers to the main constructor with no filter service, so that constructor creates the
		/// default FilterGeneratorService.
		/// </summary>
		public ICC4cPwmSdkDeviceController(bool isEthernet = false) : this(null, isEthernet)
		{
		}

		/// <summary>
		/// Set before either constructor body runs. Only the radian-based phase-delay members use
		/// it.
		/// </summary>
		private readonly IConvertManager _convertManager = new ConvertManager();


		/// <summary>
		/// isEthernet is handed to the inner controller here. Nothing in this class changes it
		/// afterwards, so it holds for the object's lifetime.
		/// </summary>
		public ICC4cPwmSdkDeviceController(IFilterGeneratorService filterGeneratorService, bool isEthernet = false)
		{
			_filterGeneratorService = filterGeneratorService ?? new FilterGeneratorService();

			_controller = new Icc4CPwmDeviceController(null, isEthernet);
		}


		/// <summary>
		/// Serial connection: the port number goes into a ComPort with both string fields empty,
		/// and the inner controller's boolean result is returned unchanged.
		/// </summary>
		public bool Connect(int port)
		{
			return _controller.Connect(new ComPort(port, "", ""));
		}

		/// <summary>
		/// Network connection by address and port; the third IpAddressPortPair argument is passed
		/// as null.
		/// </summary>
		public bool Connect(string ipAddress, int port)
		{
			return _controller.Connect(new IpAddressPortPair(ipAddress, port, null));
		}


		public void Disconnect(bool cleanUp = true)
		{
			_controller.Disconnect(cleanUp);
		}

		/// <summary>
		/// The DFU and mode-change calls return the inner controller's boolean result without any
		/// extra handling.
		/// </summary>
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

		public string GetElectronicSerialNumber()
		{
			return _controller.GetElectronicSerialNumber();
		}

		#region Status

		/// <summary>
		/// The Product-prefixed, OnChannel names here map to the inner controller's shorter
		/// GetProductSerialNumber and GetProductType calls.
		/// </summary>
		public string GetProductSerialNumberOnChannel(EChannel channel)
		{
			return _controller.GetProductSerialNumber(channel);
		}

		public List<EConnectedDeviceType> GetProductTypeOnChannel(EChannel channel)
		{
			return _controller.GetProductType(channel);
		}

		public List<EConnectedDeviceType> GetConnectedDeviceTypes()
		{
			return _controller.GetConnectedDeviceTypes();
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
		/// Named GetDeviceStatus here but forwards to the inner call that returns errors and
		/// warnings together as one array.
		/// </summary>
		public IDeviceErrorState[] GetDeviceStatus()
		{
			return _controller.GetDeviceErrorsAndWarnings();
		}

		public void ResetErrorFlags()
		{
			_controller.ResetErrorFlags();
		}

		#endregion

		#region Device Eeprom

		public EChannel GetEepromActiveChannel()
		{
			return _controller.GetEepromActiveChannel();
		}

		public void SetEepromActiveChannel(EChannel channel)
		{
			_controller.SetEepromActiveChannel(channel);
		}

		/// <summary>
		/// Writes inputBytes at position index of the channel's device eeprom. GetBytes below reads
		/// length bytes using the same channel and index addressing.
		/// </summary>
		public void SetBytes(EChannel channel, int index, byte[] inputBytes)
		{
			_controller.SetDeviceEepromBytes(channel, index, inputBytes);
		}

		public byte[] GetBytes(EChannel channel, int index, int length)
		{
			return _controller.GetDeviceEepromBytes(channel, index, length);
		}

		public int GetEepromVersion(EChannel channel)
		{
			return _controller.GetEepromVersion(channel);
		}

		public int GetEepromSubVersion(EChannel channel)
		{
			return _controller.GetEepromSubVersion(channel);
		}

		public int GetPartConfiguration(EChannel channel)
		{
			return _controller.GetEepromPartConfiguration(channel);
		}

		public int GetPartConfigurationVersion(EChannel channel)
		{
			return _controller.GetPartConfigurationVersion(channel);
		}

		/// <summary>
		/// The positive maximum maps to the inner GetMaximumCurrent, and the negative maximum below
		/// maps to GetMinimumCurrent.
		/// </summary>
		public float GetMaxPositiveCurrent(EChannel channel)
		{
			return _controller.GetMaximumCurrent(channel);
		}

		public float GetMaxNegativeCurrent(EChannel channel)
		{
			return _controller.GetMinimumCurrent(channel);
		}

		public int GetOqcResult(EChannel channel)
		{
			return _controller.GetOqcResult(channel);
		}

		public uint GetProductionTimeStamp(EChannel channel)
		{
			return _controller.GetProductionTimeStamp(channel);
		}

		/// <summary>
		/// Lock and unlock forward separately; this class keeps no lock state of its own, so
		/// pairing the calls is left to the caller.
		/// </summary>
		public void LockDeviceEepromWriting(EChannel channel)
		{
			_controller.LockDeviceEepromWriting(channel);
		}

		public void UnlockDeviceEepromWriting(EChannel channel)
		{
			_controller.UnlockDeviceEepromWriting(channel);
		}

		public void ReparseDeviceEeprom(EChannel channel)
		{
			_controller.ReparseDeviceEeprom(channel);
		}

		public int GetDeviceEepromSize(EChannel channel)
		{
			return _controller.GetDeviceEepromSize(channel);
		}

		#endregion

		#region Board Temperature

		/// <summary>
		/// Board temperatures use the inner Read… calls and thresholds use Get/Set pairs. The board
		/// variants take no channel; the device variants below are per channel.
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

		public float GetDeviceTemperature(EChannel channel)
		{
			return _controller.ReadDeviceTemperature(channel);
		}

		public void SetDeviceTemperatureThreshold(EChannel channel, float temperatureThreshold)
		{
			_controller.SetDeviceTemperatureThreshold(channel, temperatureThreshold);
		}

		public float GetDeviceTemperatureThreshold(EChannel channel)
		{
			return _controller.GetDeviceTemperatureThreshold(channel);
		}

		#endregion

		#region Signal Flow Management

		/// <summary>
		/// IInputStage and IControlModeStage both declare GetActiveSystem(EChannel) with different
		/// return types, so each needs an explicit implementation. Callers reach them only through
		/// the matching interface; for example, InputStage.GetActiveSystem(ch) returns the input
		/// signal stage system.
		/// </summary>
		EInputSignalStageSystem IInputStage.GetActiveSystem(EChannel channel)
		{
			return _controller.GetInputSignalStageSystem(channel);
		}

		/// <summary>
		/// Parameters arrive as (system, channel), but the inner call takes (channel, system). Keep
		/// the swap in step if either signature changes.
		/// </summary>
		public void SetActiveSystem(EIcc4cControlModeSystems controlModeSystem, EChannel channel)
		{
			_controller.SetControlModeStageSystem(channel, controlModeSystem);
		}

		EIcc4cControlModeSystems IControlModeStage.GetActiveSystem(EChannel channel)
		{
			return _controller.GetControlModeStageSystem(channel);
		}

		/// <summary>
		/// Setter counterpart of IInputStage.GetActiveSystem under a different name: it writes the
		/// input signal stage system, not the control mode.
		/// </summary>
		public void ChangeActiveSystem(EChannel channel, EInputSignalStageSystem selectedInputStageSystem)
		{
			_controller.SetInputSignalStageSystem(channel, selectedInputStageSystem);
		}

		#endregion

		#region Input signal static

		/// <summary>
		/// Static input values come in three per-channel forms: current, diopter (forwarded as
		/// focal power) and a unitless value.
		/// </summary>
		public float GetCurrent(EChannel channel)
		{
			return _controller.GetInputSignalStaticInputCurrent(channel);
		}

		public void SetCurrent(EChannel channel, float value)
		{
			_controller.SetInputSignalStaticInputCurrent(channel, value);
		}

		public float GetDiopter(EChannel channel)
		{
			return _controller.GetInputSignalStaticInputFocalPower(channel);
		}

		public void SetDiopter(EChannel channel, float value)
		{
			_controller.SetInputSignalStaticInputFocalPower(channel, value);
		}

		public float GetUnitlessValue(EChannel channel)
		{
			return _controller.GetInputSignalStaticInputUnitlessValue(channel);
		}

		public void SetUnitlessValue(EChannel channel, float value)
		{
			_controller.SetInputSignalStaticInputUnitlessValue(channel, value);
		}

		#endregion

		#region Input Signal Vector Pattern
		/// <summary>
		/// ToArray copies the inner list into a new array, so changing the returned array does not
		/// touch the list the inner controller returned.
		/// </summary>
		public float[] GetVectorValues(EChannel channel)
		{
			return _controller.GetInputSignalVectorPatternValues(channel).ToArray();
		}

		/// <summary>
		/// Always sends isSecondPart as false. SetInputSignalVectorPatternValues at the end exposes
		/// that flag and the start index directly.
		/// </summary>
		public void SetVectorValues(EChannel channel, float[] values, int startIndex = 0)
		{

			_controller.SetInputSignalVectorPatternValues(channel, values, startIndex, false);

		}

		/// <summary>
		/// Explicit for IArbitraryVector because ISignalGenerator also declares GetUnitType; this
		/// version reads the vector pattern unit.
		/// </summary>
		EICC4cPwmUnitType IArbitraryVector.GetUnitType(EChannel channel)
		{
			return _controller.GetInputSignalVectorPatternUnitType(channel);
		}

		/// <summary>
		/// This public SetUnitType writes the signal generator unit. Calls made through an
		/// IArbitraryVector reference go to the explicit IArbitraryVector.SetUnitType further down,
		/// which writes the vector pattern unit, so the register changed depends on the reference
		/// type used.
		/// </summary>
		public void SetUnitType(EChannel channel, EICC4cPwmUnitType unit)
		{

			_controller.SetInputSignalSignalGeneratorUnit(channel, unit);

		}

		/// <summary>
		/// The inner call works on arrays of channels. The channel is wrapped in a one-element
		/// array and element 0 of the result is returned.
		/// </summary>
		bool IArbitraryVector.IsRunning(EChannel channel)
		{
			return _controller.GetInputSignalVectorPatternRunning(new EChannel[] { channel })[0];
		}

		/// <summary>
		/// Uses the same one-element wrapping as IsRunning, with the running flag in a parallel
		/// array at index 0.
		/// </summary>
		public void SwitchArbitraryVector(EChannel channel, bool running)
		{
			_controller.SetInputSignalVectorPatternRunning(new EChannel[] { channel }, new[] { running });
		}

		public float GetSampleRate(EChannel channel)
		{
			return _controller.GetInputSignalVectorPatternSamplingFrequency(channel);
		}

		public void SetSampleRate(EChannel channel, float value)
		{
			_controller.SetInputSignalVectorPatternSamplingFrequency(channel, value);
		}

		/// <summary>
		/// The minimum and maximum sampling rates are read-only bounds; SetSampleRate passes its
		/// value through without checking them here.
		/// </summary>
		public float GetMinimumSamplingRate(EChannel channel)
		{
			return _controller.GetInputSignalVectorPatternMinimumSamplingFrequency(channel);
		}

		public float GetMaximumSamplingRate(EChannel channel)
		{
			return _controller.GetInputSignalVectorPatternMaximumSamplingFrequency(channel);
		}

		/// <summary>
		/// Takes degrees and writes them unconverted to the signal generator's phase delay, not to
		/// a vector pattern field. SetPhaseDelay further down writes the same inner setter from a
		/// radian value.
		/// </summary>
		public void SetPhaseDelayDegrees(EChannel channel, float phaseDelay)
		{
			_controller.SetInputSignalSignalGeneratorPhaseDelay(channel, phaseDelay);
		}

		/// <summary>
		/// Cycles and external trigger are explicit here because ISignalGenerator has
		/// same-signature members that reach the generator's own registers.
		/// </summary>
		int IArbitraryVector.GetCycles(EChannel channel)
		{
			return _controller.GetInputSignalVectorPatternCycles(channel);
		}

		void IArbitraryVector.SetCycles(EChannel channel, int cycles)
		{
			_controller.SetInputSignalVectorPatternCycles(channel, cycles);
		}

		EExternalTriggerType IArbitraryVector.GetExternalTrigger(EChannel channel)
		{
			return _controller.GetInputSignalVectorPatternExternalTrigger(channel);
		}

		void IArbitraryVector.SetExternalTrigger(EChannel channel, EExternalTriggerType triggerType)
		{
			_controller.SetInputSignalVectorPatternExternalTrigger(channel, triggerType);
		}

		/// <summary>
		/// The trigger divider, offset and GPIO members are public, non-explicit methods, so they
		/// always reach the vector pattern registers whichever interface is used.
		/// </summary>
		public void SetExternalTriggerDivider(EChannel channel, int divider)
		{
			_controller.SetInputSignalVectorPatternExternalTriggerDivider(channel, divider);
		}

		public int GetExternalTriggerDivider(EChannel channel)
		{
			return _controller.GetInputSignalVectorPatternExternalTriggerDivider(channel);
		}

		public void SetExternalTriggerOffset(EChannel channel, int offset)
		{
			_controller.SetInputSignalVectorPatternExternalTriggerOffset(channel, offset);
		}

		public int GetExternalTriggerOffset(EChannel channel)
		{
			return _controller.GetInputSignalVectorPatternExternalTriggerOffset(channel);
		}

		public void SetExternalTriggerGpio(EChannel channel, EExternalTriggerGpiox gpio)
		{
			_controller.SetInputSignalVectorPatternExternalTriggerGpio(channel, gpio);
		}

		public EExternalTriggerGpiox GetExternalTriggerGpio(EChannel channel)
		{
			return _controller.GetInputSignalVectorPatternExternalTriggerGpio(channel);
		}

		#endregion

		#region Input signal generator
		/// <summary>
		/// Reads the signal generator unit, matching what the public SetUnitType above writes.
		/// </summary>
		EICC4cPwmUnitType ISignalGenerator.GetUnitType(EChannel channel)
		{
			return _controller.GetInputSignalSignalGeneratorUnit(channel);
		}

		/// <summary>
		/// Explicit IArbitraryVector setter: it writes the vector pattern unit, unlike the public
		/// SetUnitType.
		/// </summary>
		void IArbitraryVector.SetUnitType(EChannel channel, EICC4cPwmUnitType unit)
		{

			_controller.SetInputSignalVectorPatternUnitType(channel, unit);

		}

		bool ISignalGenerator.IsRunning(EChannel channel)
		{
			return _controller.GetInputSignalSignalGeneratorRunning(channel);
		}

		/// <summary>
		/// Unlike the vector pattern, the generator's running flag is set for a single channel with
		/// no array wrapping.
		/// </summary>
		public void SwitchRunning(EChannel channel, bool enable)
		{
			_controller.SetInputSignalSignalGeneratorRunning(channel, enable);
		}

		public ESignalGeneratorShape GetShape(EChannel channel)
		{
			return _controller.GetInputSignalSignalGeneratorShape(channel);
		}

		public void SetShape(EChannel channel, ESignalGeneratorShape shape)
		{
			_controller.SetInputSignalSignalGeneratorShape(channel, shape);
		}

		public float GetFrequency(EChannel channel)
		{
			return _controller.GetInputSignalSignalGeneratorFrequency(channel);
		}

		public void SetFrequency(EChannel channel, float value)
		{
			_controller.SetInputSignalSignalGeneratorFrequency(channel, value);
		}

		public float GetAmplitude(EChannel channel)
		{
			return _controller.GetInputSignalSignalGeneratorAmplitude(channel);
		}

		public void SetAmplitude(EChannel channel, float value)
		{
			_controller.SetInputSignalSignalGeneratorAmplitude(channel, value);
		}

		#endregion
		#region Input Conditioning

		/// <summary>
		/// Scale and transition rate are public methods; offset is explicit because
		/// ISignalGenerator also declares GetOffset/SetOffset for the generator offset.
		/// </summary>
		public float GetScale(EChannel channel)
		{
			return _controller.GetInputConditioningOffsetAndScaleScale(channel);
		}

		public void SetScale(EChannel channel, float value)
		{
			_controller.SetInputConditioningOffsetAndScaleScale(channel, value);
		}

		float IOffsetAndScale.GetOffset(EChannel channel)
		{
			return _controller.GetInputConditioningOffsetAndScaleOffset(channel);
		}

		void IOffsetAndScale.SetOffset(EChannel channel, float value)
		{
			_controller.SetInputConditioningOffsetAndScaleOffset(channel, value);
		}

		public float GetTransitionRate(EChannel channel)
		{
			return _controller.GetInputConditioningOffsetAndScaleTransitionRate(channel);
		}

		public void SetTransitionRate(EChannel channel, float value)
		{
			_controller.SetInputConditioningOffsetAndScaleTransitionRate(channel, value);
		}

		#endregion
		#region Conditioning with signal generator

		float ISignalGenerator.GetOffset(EChannel channel)
		{
			return _controller.GetInputSignalSignalGeneratorOffset(channel);
		}

		void ISignalGenerator.SetOffset(EChannel channel, float offset)
		{
			_controller.SetInputSignalSignalGeneratorOffset(channel, offset);
		}

		/// <summary>
		/// Reads the stored degree value and converts it to radians through the convert manager
		/// before returning it.
		/// </summary>
		public float GetPhaseDelay(EChannel channel)
		{
			return _convertManager.ConvertDegreesToRadians(_controller.GetInputSignalSignalGeneratorPhaseDelay(channel));
		}

		/// <summary>
		/// Input is in radians and is converted to degrees before the write. Get/SetPhaseDelay
		/// therefore round-trip in radians, while GetPhaseDelayDegrees and SetPhaseDelayDegrees use
		/// the raw degree value.
		/// </summary>
		public void SetPhaseDelay(EChannel channel, float phaseDelay)
		{
			_controller.SetInputSignalSignalGeneratorPhaseDelay(channel, _convertManager.ConvertRadiansToDegrees(phaseDelay));
		}

		public float GetPhaseDelayDegrees(EChannel channel)
		{
			return _controller.GetInputSignalSignalGeneratorPhaseDelay(channel);
		}

		int ISignalGenerator.GetCycles(EChannel channel)
		{
			return _controller.GetInputSignalSignalGeneratorCycles(channel);
		}

		void ISignalGenerator.SetCycles(EChannel channel, int cycles)
		{
			_controller.SetInputSignalSignalGeneratorCycles(channel, cycles);
		}

		public float GetDutyCycles(EChannel channel)
		{
			return _controller.GetInputSignalSignalGeneratorDutyCycles(channel);
		}

		public void SetDutyCycles(EChannel channel, float dutyCycles)
		{
			_controller.SetInputSignalSignalGeneratorDutyCycles(channel, dutyCycles);
		}

		EExternalTriggerType ISignalGenerator.GetExternalTrigger(EChannel channel)
		{
			return _controller.GetInputSignalSignalGeneratorExternalTrigger(channel);
		}

		void ISignalGenerator.SetExternalTrigger(EChannel channel, EExternalTriggerType trigger)
		{
			_controller.SetInputSignalSignalGeneratorExternalTrigger(channel, trigger);
		}

		/// <summary>
		/// Reads or writes all generator parameters as one dto. ResetSmartStepInputStage uses the
		/// setter to zero them in a single call.
		/// </summary>
		public SignalGeneratorParametersDto GetSignalGeneratorValues(EChannel channel)
		{
			return _controller.GetSignalGeneratorParameters(channel);
		}

		public void SetSignalGeneratorValues(EChannel channel, SignalGeneratorParametersDto parameters)
		{
			_controller.SetSignalGeneratorParameters(channel, parameters);
		}


		#endregion
		#region Output Stage
		/// <summary>
		/// Sits in the Output Stage region but takes no channel and forwards a board-level reset.
		/// </summary>
		public void ResetFirmware()
		{
			_controller.ResetFirmware();
		}

		public bool GetFrontEndPowerState()
		{
			return _controller.GetFrontEndPowerState();
		}

		/// <summary>
		/// The method name matches the inner controller's spelling, SetFontEndPowerState, and the
		/// call is forwarded unchanged.
		/// </summary>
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

		public EPwmFrequency GetOutputStagePwmFrequency()
		{
			return _controller.GetOutputStagePwmFrequency();
		}

		public void SetOutputStagePwmFrequency(EPwmFrequency frequency)
		{
			_controller.SetOutputStagePwmFrequency(frequency);
		}

		public bool GetOutputStageEnabled(EChannel channel)
		{
			return _controller.GetOutputStageEnabled(channel);
		}

		public void SetOutputStageEnabled(EChannel channel, bool enabled)
		{
			_controller.SetOutputStageEnabled(channel, enabled);
		}

		/// <summary>
		/// The current limit and output current map to the inner controller's Linear output stage
		/// calls.
		/// </summary>
		public float GetOutputStageCurrentLimit(EChannel channel)
		{
			return _controller.GetLinearOutputStageCurrentLimit(channel);
		}

		public void SetOutputStageCurrentLimit(EChannel channel, float value)
		{
			_controller.SetLinearOutputStageCurrentLimit(channel, value);
		}

		public float GetOutputStageOutputCurrent(EChannel channel)
		{
			return _controller.GetLinearOutputStageOutputCurrent(channel);
		}

		/// <summary>
		/// Returns the sensor transform stage output, not the normalised sensor value read by
		/// GetNormalisedHallSensor.
		/// </summary>
		public float GetOutputStageSensorOutput(EChannel channel)
		{
			return _controller.GetSensorTransformStageOut(channel);
		}

		public void EnableSensorReadout(bool enable)
		{
			_controller.EnableSensorReadout(enable);
		}

		public void SetDefaultState(int value)
		{
			_controller.SetDefaultState(value);
		}

		/// <summary>
		/// The matrix is forwarded as given; its length is not checked here.
		/// </summary>
		public void SensorTransformMatrix(EChannel channel, float[] matrix)
		{
			_controller.SensorTransformMatrix(channel, matrix);
		}

		public void SetPidMinMaxOutputFeedbackOnChannel(EChannel channel, float min, float max)
		{
			_controller.SetPidMinMaxOutputFeedbackOnChannel(channel, min, max);
		}

		/// <summary>
		/// Coefficients are set per sensor, not per channel, and are passed on in the order c, d1
		/// to d4, e.
		/// </summary>
		public void SetLinearizationCoefficients(ESensor sensor, float c, float d1, float d2, float d3, float d4, float e)
		{
			_controller.SetLinearizationCoefficients(sensor, c, d1, d2, d3, d4, e);
		}

		public void SetOutputConditioningStageSystem(EChannel channel, EOutputConditioningStageSystem system)
		{
			_controller.SetOutputConditioningStageSystem(channel, system);
		}

		public void SetPidFilterCutOffFrequencyOnChannel(EChannel channel, float frequency)
		{
			_controller.SetPidFilterCutOffFrequencyOnChannel(channel, frequency);
		}

		public void SetPidGainsOnChannel(EChannel channel, float kp, float ki, float kd)
		{
			_controller.SetPidGainsOnChannel(channel, kp, ki, kd);
		}

		/// <summary>
		/// enabled is an int, not a bool, and is forwarded unchanged.
		/// </summary>
		public void SetPidAsControlMode(EChannel channel, int enabled)
		{
			_controller.SetPidAsControlMode(channel, enabled);
		}

		public float GetNormalisedHallSensor(ESensor sensor)
		{
			return _controller.GetNormalisedHallSensor(sensor);
		}

		public float GetAdcI(EChannel channel)
		{
			return _controller.GetAdcI(channel);
		}

		public float GetAdcV(EChannel channel)
		{
			return _controller.GetAdcV(channel);
		}

		public int GetDevPower(EChannel channel)
		{
			return _controller.GetDevPower(channel);
		}

		public void SetDevPower(EChannel channel, int power)
		{
			_controller.SetDevPower(channel, power);
		}

		/// <summary>
		/// Wraps the channel in a one-element array for the inner multi-channel query and returns
		/// the whole resulting list.
		/// </summary>
		public List<EConnectedDeviceType> GetDeviceType(EChannel channel)
		{
			return _controller.GetDeviceType(new[] { channel });
		}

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

		public float GetAnalogIn(EChannel channel)
		{
			return _controller.GetAnalogIn(channel);
		}

		public float GetResistance(EChannel channel)
		{
			return _controller.GetResistance(channel);
		}

		public float GetPinAvg()
		{
			return _controller.GetPinAvg();
		}

		/// <summary>
		/// The Wc state, GPIO state and GPIO direction take and return plain ints with no channel,
		/// passed through unchanged.
		/// </summary>
		public int GetWcState()
		{
			return _controller.GetWcState();
		}

		public void SetWcState(int state)
		{
			_controller.SetWcState(state);
		}

		public EAutoConfig GetAutoConfig()
		{
			return _controller.GetAutoConfig();
		}

		public void SetAutoConfig(EAutoConfig eAutoConfig)
		{
			_controller.SetAutoConfig(eAutoConfig);
		}

		public List<byte> GetI2CList(EChannel channel)
		{
			return _controller.GetI2CList(channel);
		}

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

		#endregion
		#region Lens Compensation

		/// <summary>
		/// Lens compensation exposes only getters here: output current and output diopter per
		/// channel.
		/// </summary>
		public float GetLensCompensationOutputCurrent(EChannel channel)
		{
			return _controller.GetLensCompensationOutputCurrent(channel);
		}

		public float GetLensCompensationOutputDiopter(EChannel channel)
		{
			return _controller.GetLensCompensationOutputDiopter(channel);
		}

		#endregion
		#region IIcc4cPwmSdkDeviceController Logger

		public float GetLoggerMaximumSamplingRate()
		{
			return _controller.GetLoggerMaximumSamplingRate();
		}

		public float GetLoggerMinimumSamplingRate()
		{
			return _controller.GetLoggerMinimumSamplingRate();
		}

		public float GetLoggerSamplingRate()
		{
			return _controller.GetLoggerSamplingRate();
		}

		/// <summary>
		/// The sampling rate is forwarded without clamping to the bounds returned by the two calls
		/// above.
		/// </summary>
		public void SetLoggerSamplingRate(float samplingRate)
		{
			_controller.SetLoggerSamplingRate(samplingRate);
		}

		/// <summary>
		/// registerNumber is the same index that ReadLoggerRegisterLog takes. The address is set as
		/// a ushort, while the getter returns it as an int.
		/// </summary>
		public void SetLoggedRegisterAddress(int registerNumber, ushort registerAddress)
		{
			_controller.SetLoggedRegisterAddress(registerNumber, registerAddress);
		}

		public int GetLoggedRegisterAddress(int registerNumber)
		{
			return _controller.GetLoggedRegisterAddress(registerNumber);
		}


		public void StartLogger()
		{
			_controller.StartLogger();
		}

		public void StopLogger()
		{
			_controller.StopLogger();
		}

		/// <summary>
		/// Reads numberOfLoggedValues entries, starting at startIndex, from the log kept for
		/// registerNumber.
		/// </summary>
		public float[] ReadLoggerRegisterLog(int registerNumber, int startIndex, int numberOfLoggedValues)
		{
			return _controller.ReadLoggerRegisterLog(registerNumber, startIndex, numberOfLoggedValues);
		}


		#endregion
		public void SetDeviceDetectChannelMask(int detectMask)
		{
			_controller.SetDeviceDetectChannelMask(detectMask);
		}

		public int GetDeviceDetectChannelMask()
		{
			return _controller.GetDeviceDetectChannelMask();
		}

		public float GetStageOutput(ESignalFlowPath path, EStage stage, EChannel channel)
		{
			return _controller.GetStageOutput(path, stage, channel);
		}

		/// <summary>
		/// Raw register access by id. GetValue returns bytes; SetValue accepts any boxed value type
		/// and returns the inner controller's success flag.
		/// </summary>
		public byte[] GetValue(int registerId)
		{
			return _controller.GetValue(registerId);
		}

		public bool SetValue(int registerId, ValueType value)
		{
			return _controller.SetValue(registerId, value);
		}

		/// <summary>
		/// Vector registers are read as count bytes from position index. SetVector instead passes a
		/// whole byte array to be written from index.
		/// </summary>
		public byte[] GetVector(int registerId, int index, int count)
		{
			return _controller.GetVector(registerId, index, count);
		}

		public bool SetVector(int registerId, int index, byte[] vector)
		{
			return _controller.SetVector(registerId, index, vector);
		}


		/// <summary>
		/// Builds up to two filters (optional smoothing, then the resonance IIR) and loads them
		/// into consecutive filter instances of the channel. It then enables exactly those
		/// instances and switches output conditioning to Filter. With smoothing, instance 0 is
		/// smoothing and instance 1 the IIR; with disableSmoothing true, the IIR alone is instance
		/// 0.
		/// </summary>
		public void SetSmartStepForAxis(EChannel channel, double resonantFrequency, double amp, double q, double transitionTime, bool disableSmoothing = false, bool resetInputStage = true)
		{
			// Converts Hz to rad/s: 100 Hz gives 100 * 2 * π ≈ 628.3.
			var naturalFrequency = resonantFrequency * 2 * Math.PI;

			var filters = new List<(double[] numerator, double[] denominator)>();

			if (!disableSmoothing)
			{
				// 0.05 / 1000 evaluates to 0.00005 and is passed to both filter builders.
				// transitionTime reaches only the smoothing filter, so it has no effect when
				// smoothing is disabled.
				filters.Add(_filterGeneratorService.GetSmoothingFilter(0.05 / 1000, transitionTime));
			}

			filters.Add(_filterGeneratorService.GetIirFilter(amp, naturalFrequency, q, 0.05 / 1000));

			// When resetInputStage is true (the default), the input stage is reset to unitless
			// static zero before any filter is loaded.
			if (resetInputStage)
			{
				ResetSmartStepInputStage(channel, EICC4cPwmUnitType.Unitless);
			}

			// The mask is cleared first so no filter instance is enabled while its coefficients
			// are being replaced.
			_controller.SetActiveFiltersMask(channel, 0);

			var i = 0;
			// Order matters: SelectFilterInstance picks instance i, then the coefficient writes
			// and the load apply to that selected instance before i advances.
			foreach (var filter in filters)
			{
				_controller.SelectFilterInstance(channel, i);
				// Numerator and denominator values are cast from double to float, so coefficients
				// lose precision before they reach the device.
				_controller.SetInputCoefficients(channel, filter.numerator.Select(value => (float)value).ToArray());
				_controller.SetOutputCoefficients(channel, filter.denominator.Select(value => (float)value).ToArray());
				_controller.LoadFilterCoefficient(channel, EIccOutputFilterLoadType.LoadAndReset);
				i++;
			}

			// Sets the low filters.Count bits: two filters give 2^2 - 1 = 3 (instances 0 and 1),
			// and one filter gives 2^1 - 1 = 1.
			_controller.SetActiveFiltersMask(channel, (int)(Math.Pow(2, filters.Count) - 1));

			// Done last, so the output conditioning stage is switched to Filter only after the
			// filters are loaded and enabled.
			_controller.SetOutputConditioningStageSystem(channel, EOutputConditioningStageSystem.Filter);
		}

		public void SetSmartStepManagerFilter(EChannel channel, bool isEnabled)
		{
			_controller.SetSmartStepManagerFilter(channel, isEnabled);
		}

		public bool GetSmartStepManagerFilterActivated(EChannel channel)
		{
			return _controller.GetSmartStepManagerFilterActivated(channel);
		}

		/// <summary>
		/// Only called with Unitless in this class. Current zeroes the static current instead, and
		/// any other unit skips the zeroing but still runs the steps below.
		/// </summary>
		private void ResetSmartStepInputStage(EChannel channel, EICC4cPwmUnitType unitType)
		{
			switch (unitType)
			{
				case EICC4cPwmUnitType.Current:
					_controller.SetInputSignalStaticInputCurrent(channel, 0f);
					break;
				case EICC4cPwmUnitType.Unitless:
					_controller.SetInputSignalStaticInputUnitlessValue(channel, 0f);
					break;
				default:
					break;
			}

			// After the zeroing, this selects the static input system and writes a generator dto
			// of zeros with Sinusoidal shape and false. It then stops the vector pattern, sets its
			// unit to unitType and writes an empty value list from index 0.
			_controller.SetInputSignalStageSystem(channel, EInputSignalStageSystem.StaticInput);
			_controller.SetSignalGeneratorParameters(channel, new SignalGeneratorParametersDto(0f, 0f, 0f, 0f, ESignalGeneratorShape.Sinusoidal, false, unitType, 0f, 0));
			_controller.SetInputSignalVectorPatternRunning(new[] { channel }, new[] { false });
			_controller.SetInputSignalVectorPatternUnitType(channel, unitType);
			_controller.SetInputSignalVectorPatternValues(channel, new List<float>(), 0, false);

		}

		#region Analog In

		/// <summary>
		/// Analog input current and diopter min/max are forwarded per channel; nothing here checks
		/// the min against the max.
		/// </summary>
		public void SetAnalogInputCurrentMax(EChannel channel, float value)
		{
			_controller.SetAnalogInputCurrentMax(channel, value);
		}

		public void SetAnalogInputCurrentMin(EChannel channel, float value)
		{
			_controller.SetAnalogInputCurrentMin(channel, value);
		}

		public float GetAnalogInputCurrentMax(EChannel channel)
		{
			return _controller.GetAnalogInputCurrentMax(channel);
		}

		public float GetAnalogInputCurrentMin(EChannel channel)
		{
			return _controller.GetAnalogInputCurrentMin(channel);
		}

		public void SetAnalogInputDiopterMax(EChannel channel, float value)
		{
			_controller.SetAnalogInputDiopterMax(channel, value);
		}

		public void SetAnalogInputDiopterMin(EChannel channel, float value)
		{
			_controller.SetAnalogInputDiopterMin(channel, value);
		}

		public float GetAnalogInputDiopterMax(EChannel channel)
		{
			return _controller.GetAnalogInputDiopterMax(channel);
		}

		public float GetAnalogInputDiopterMin(EChannel channel)
		{
			return _controller.GetAnalogInputDiopterMin(channel);
		}

		/// <summary>
		/// Returns both current limits together in one dto.
		/// </summary>
		public CurrentLimitsDto GetMinimumAndMaximumCurrent(EChannel channel)
		{
			return _controller.GetMinimumAndMaximumCurrent(channel);
		}

		/// <summary>
		/// Voltage points and value points go through separate calls as independent arrays.
		/// </summary>
		public void SetAnalogInputVoltagePoints(EChannel channel, float[] voltages)
		{
			_controller.SetAnalogInputVoltagePoints(channel, voltages);
		}

		public void SetAnalogInputValuePoints(EChannel channel, float[] values)
		{
			_controller.SetAnalogInputValuePoints(channel, values);
		}

		public void SetAnalogInputType(EChannel channel, EICC4cPwmUnitType type)
		{
			_controller.SetAnalogInputType(channel, type);
		}

		/// <summary>
		/// Two distinct getters: the active input type and the configured input type, each
		/// forwarded to its own inner call.
		/// </summary>
		public EICC4cPwmUnitType GetAnalogActiveInputType(EChannel channel)
		{
			return _controller.GetAnalogActiveInputType(channel);
		}

		public EICC4cPwmUnitType GetAnalogInputType(EChannel channel)
		{
			return _controller.GetAnalogInputType(channel);
		}

		public void SetAnalogInputExtrapolation(EChannel channel, EExtrapolationType extrapolation)
		{
			_controller.SetAnalogInputExtrapolation(channel, extrapolation);
		}

		public EExtrapolationType GetAnalogInputExtrapolation(EChannel channel)
		{
			return _controller.GetAnalogInputExtrapolation(channel);
		}

		#endregion

		#region Snapshot Manger

		/// <summary>
		/// The count and the three error getters (value, system id, register id) return the inner
		/// controller's ints unchanged.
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

		/// <summary>
		/// Writing the startup number, loading and saving each return the inner controller's
		/// success flag.
		/// </summary>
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

		#endregion

		#region Vector Pattern

		/// <summary>
		/// Full-control form of SetVectorValues: the caller chooses both requiredStartIndex and
		/// isSecondPart.
		/// </summary>
		public void SetInputSignalVectorPatternValues(EChannel channel, IList<float> values, int requiredStartIndex, bool isSecondPart)
		{
			_controller.SetInputSignalVectorPatternValues(channel, values, requiredStartIndex, isSecondPart);
		}

		/// <summary>
		/// Returns the inner List directly, unlike GetVectorValues, which copies it into a new
		/// array.
		/// </summary>
		public List<float> GetInputSignalVectorPatternValues(EChannel channel)
		{
			return _controller.GetInputSignalVectorPatternValues(channel);
		}

		#endregion
	}
}
