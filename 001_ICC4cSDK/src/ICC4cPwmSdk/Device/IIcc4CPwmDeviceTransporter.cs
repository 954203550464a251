/*
 * Declares the operations a device transporter adds on top of IDeviceTransporter, as getter and
 * setter pairs for typed values. Many members take an EChannel to address one channel; the rest
 * act on the board as a whole. Values pass as floats, ints, strings, enums, DTOs and arrays, and
 * GetValue, SetValue, GetVector and SetVector also address data by an integer register id. Some
 * operations return a bool result, while the many void setters give the caller no result through
 * their signature. A class implementing this must supply every member with exactly these
 * signatures, so changing one here breaks every implementer.
 */
using System.Collections.Generic;
using ICC4cPwmSdk.Device.Registers.SensorRegisters;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Extends IDeviceTransporter, so an implementing class must satisfy both interfaces' members.
    /// </summary>
    public interface IIcc4CPwmDeviceTransporter : IDeviceTransporter
    {
        /// <summary>
        /// Neither this nor ResetErrorFlags takes a channel, so both are board-wide; the states
        /// come back as an array rather than a list.
        /// </summary>
        IDeviceErrorState[] GetDeviceErrorStates();
        void ResetErrorFlags();
        /// <summary>
        /// Reports the connection outcome as a bool, like the mode changes and GoToDfuMode below.
        /// </summary>
        bool Connect(IIpAddressPortPair ipPair);
        bool GoToDfuMode();

        bool ChangeModeToPro();

        bool ChangeModeToSimple();
        
        /// <summary>
        /// The EChannel argument picks which channel is addressed, the same convention the
        /// per-channel members below follow.
        /// </summary>
        string GetProductSerialNumber(EChannel channel);
        
        float ReadDeviceTemperature(EChannel channel);

        int GetBoardFirmwareId();

        /// <summary>
        /// Reads length bytes from position index; SetDeviceEepromBytes takes the same index but no
        /// length, so the count written is carried by the array itself.
        /// </summary>
        byte[] GetDeviceEepromBytes(EChannel channel, int index, int length);

        void SetInputSignalStageSystem(EChannel channel, EInputSignalStageSystem system);

        void SetInputSignalStaticInputCurrent(EChannel channel, float value);

        /// <summary>
        /// Channels and running flags are separate array parameters, so nothing in the signature
        /// ties their lengths together; the matching getter takes a channel array and returns a
        /// bool array.
        /// </summary>
        void SetInputSignalVectorPatternRunning(EChannel[] channels, bool[] running);

        void SetInputSignalVectorPatternUnitType(EChannel channel, EICC4cPwmUnitType unitType);

        void SetInputSignalVectorPatternSamplingFrequency(EChannel channel, float samplingFrequency);

        /// <summary>
        /// Takes an IList&lt;float&gt;, so both a float[] and a List&lt;float&gt; can be passed,
        /// and reports its outcome as a bool.
        /// </summary>
        bool SetInputSignalVectorPatternValues(EChannel channel, IList<float> values, int requiredStartIndex, bool isSecondStartIndex);

        bool[] GetInputSignalVectorPatternRunning(EChannel[] channels);

        void ReparseDeviceEeprom(EChannel channel);

        void LockDeviceEepromWriting(EChannel channel);

        void UnlockDeviceEepromWriting(EChannel channel);

        void SetDeviceEepromBytes(EChannel channel, int index, byte[] bytes);

        /// <summary>
        /// Firmware identity is read piece by piece, with the branch and the version parts as
        /// separate ints and the type as a char, so any combined version string must be built by
        /// the caller.
        /// </summary>
        int GetBoardFirmwareBranch();

        char GetBoardFirmwareType();

        int GetBoardFirmwareMajorVersion();

        int GetBoardFirmwareMinorVersion();

        int GetBoardFirmwareRevisionVersion();

        int GetBoardFirmwareBuildVersion();

        /// <summary>
        /// Because of params, channels can be passed one by one or as an array, and a call with no
        /// arguments passes an empty array rather than null.
        /// </summary>
        List<EConnectedDeviceType> GetProductType(params EChannel[] channels);

        List<EConnectedDeviceType> GetConnectedDeviceTypes();

        EConnectedDeviceType GetConnectedDeviceTypeOnChannel(EChannel channel);

        /// <summary>
        /// Per-channel device temperature threshold; the output, power and MCU thresholds below are
        /// board-wide, and each has its own read of the current temperature.
        /// </summary>
        float GetDeviceTemperatureThreshold(EChannel channel);

        void SetDeviceTemperatureThreshold(EChannel channel, float temperatureThreshold);

        float GetBoardOutputTemperatureThreshold();

        void SetBoardOutputTemperatureThreshold(float temperatureThreshold);

        float ReadBoardOutputTemperature();

        float GetBoardPowerTemperatureThreshold();

        void SetBoardPowerTemperatureThreshold(float temperatureThreshold);

        float ReadBoardPowerTemperature();

        float GetMcuTemperatureThreshold();

        void SetMcuTemperatureThreshold(float temperatureThreshold);

        float ReadMcuTemperature();

        float GetInputSignalStaticInputCurrent(EChannel channel);

        void SetInputSignalStaticInputFocalPower(EChannel channel, float value);

        EInputSignalStageSystem GetInputSignalStageSystem(EChannel channel);

        float GetInputSignalStaticInputFocalPower(EChannel channel);

        void SetInputSignalSignalGeneratorRunning(EChannel channel, bool value);

        /// <summary>
        /// GetSignalGeneratorParameters and SetSignalGeneratorParameters use the same DTO type, so
        /// a value read here can be changed and written back whole, while the separate setters
        /// below each take one value.
        /// </summary>
        SignalGeneratorParametersDto GetSignalGeneratorParameters(EChannel channel);

        void SetInputSignalSignalGeneratorUnit(EChannel channel, EICC4cPwmUnitType unitType);

        void SetInputSignalSignalGeneratorAmplitude(EChannel channel, float value);

        void SetInputSignalSignalGeneratorFrequency(EChannel channel, float value);

        void SetInputSignalSignalGeneratorOffset(EChannel channel, float value);

        void SetInputSignalSignalGeneratorPhaseDelay(EChannel channel, float value);

        void SetInputSignalSignalGeneratorShape(EChannel channel, ESignalGeneratorShape value);

        void SetSignalGeneratorParameters(EChannel channel, SignalGeneratorParametersDto parameters);

        void SetInputConditioningOffsetAndScaleOffset(EChannel channel, float offset);

        void SetInputConditioningOffsetAndScaleScale(EChannel channel, float scale);

        float GetInputConditioningOffsetAndScaleOffset(EChannel channel);

        float GetInputConditioningOffsetAndScaleScale(EChannel channel);

        EIcc4cControlModeSystems GetControlModeStageSystem(EChannel channel);

        void SetControlModeStageSystem(EChannel channel, EIcc4cControlModeSystems system);
        /// <summary>
        /// Board-wide, and returns current and voltage together in one DTO instead of two separate
        /// reads.
        /// </summary>
        InputOutputCurrentAndVoltageDto GetBoardInputOutputCurrentAndVoltage();

        float GetMinimumCurrent(EChannel channel);

        float GetMaximumCurrent(EChannel channel);

        void SetFrontEndVoltage(float frontEndVoltage);

        float GetFrontEndVoltage();

        /// <summary>
        /// The red, yellow and scrolling flag limits have getters only, with no matching setters in
        /// this interface.
        /// </summary>
        float GetMinLimitForRedFlag(EChannel channel);

        float GetMinLimitForYellowFlag(EChannel channel);

        float GetMaxLimitForYellowFlag(EChannel channel);

        float GetMaxLimitForRedFlag(EChannel channel);

        float GetMaxLimitForScrollingFlag(EChannel channel);

        float GetMinLimitForScrollingFlag(EChannel channel);

        float GetGuaranteedTemperatureMax(EChannel channel);

        float GetGuaranteedTemperatureMin(EChannel channel);

        void SetGuaranteedTemperatureMax(EChannel channel, float value);

        void SetGuaranteedTemperatureMin(EChannel channel, float value);

        string GetFirmwareSerialNumber();

        string GetGitHeadSha1();

        /// <summary>
        /// Board-level selector: the channel is the value being read or written here, not an
        /// address argument as in the per-channel members.
        /// </summary>
        EChannel GetEepromActiveChannel();

        void SetEepromActiveChannel(EChannel channel);

        int GetEepromVersion(EChannel channel);

        int GetEepromSubversion(EChannel channel);

        int GetEepromPartConfiguration(EChannel channel);

        int GetPartConfigurationVersion(EChannel channel);

        int GetOqcResult(EChannel channel);

        /// <summary>
        /// Returned as uint, while GetCalibrationTimeStamp returns long, so the two timestamps need
        /// a conversion before they can be compared.
        /// </summary>
        uint GetProductionTimeStamp(EChannel channel);

        int GetDeviceEepromSize(EChannel channel);

        List<float> GetInputSignalVectorPatternValues(EChannel channel);

        EICC4cPwmUnitType GetInputSignalVectorPatternUnitType(EChannel channel);

        float GetInputSignalVectorPatternSamplingFrequency(EChannel channel);

        /// <summary>
        /// The minimum and maximum sampling frequencies are read-only here; only the sampling
        /// frequency itself has a setter.
        /// </summary>
        float GetInputSignalVectorPatternMinimumSamplingFrequency(EChannel channel);

        float GetInputSignalVectorPatternMaximumSamplingFrequency(EChannel channel);

        int GetInputSignalVectorPatternCycles(EChannel channel);

        void SetInputSignalVectorPatternCycles(EChannel channel, int cycles);

        EExternalTriggerType GetInputSignalVectorPatternExternalTrigger(EChannel channel);

        void SetInputSignalVectorPatternExternalTrigger(EChannel channel, EExternalTriggerType triggerType);
        
        EICC4cPwmUnitType GetInputSignalSignalGeneratorUnit(EChannel channel);

        bool GetInputSignalSignalGeneratorRunning(EChannel channel);

        ESignalGeneratorShape GetInputSignalSignalGeneratorShape(EChannel channel);

        float GetInputSignalSignalGeneratorFrequency(EChannel channel);

        float GetInputSignalSignalGeneratorAmplitude(EChannel channel);

        float GetInputSignalSignalGeneratorOffset(EChannel channel);

        float GetInputSignalSignalGeneratorPhaseDelay(EChannel channel);

        int GetInputSignalSignalGeneratorCycles(EChannel channel);

        void SetInputSignalSignalGeneratorCycles(EChannel channel, int cycles);

        float GetInputSignalSignalGeneratorDutyCycles(EChannel channel);
        
        void SetInputSignalSignalGeneratorDutyCycles(EChannel channel, float dutyCycles);

        EExternalTriggerType GetInputSignalSignalGeneratorExternalTrigger(EChannel channel);

        void SetInputSignalSignalGeneratorExternalTrigger(EChannel channel, EExternalTriggerType trigger);

        void ResetFirmware();

        /// <summary>
        /// Pairs with SetFontEndPowerState below; the two names differ in spelling, so both must be
        /// looked up separately.
        /// </summary>
        bool GetFrontEndPowerState();

        /// <summary>
        /// Returns the I2C entries for one channel as a list of bytes.
        /// </summary>
        List<byte> GetI2CList(EChannel channel);

        void SetFontEndPowerState(bool state);

        /// <summary>
        /// Output stage PWM frequency; GetBoardEepromPwmFrequency and SetBoardEepromPwmFrequency
        /// use the same EPwmFrequency enum but are distinct members.
        /// </summary>
        EPwmFrequency GetOutputStagePwmFrequency();

        void SetOutputStagePwmFrequency(EPwmFrequency frequency);

        bool GetOutputStageEnabled(EChannel channel);

        void SetOutputStageEnabled(EChannel channel, bool enabled);

        float GetAdcI(EChannel channel);

        float GetAdcV(EChannel channel);

        int GetDevPower(EChannel channel);

        void SetDevPower(EChannel channel, int power);

        float GetUin();

        float GetIin();

        float GetUfe();

        float GetAnalogIn(EChannel channel);

        float GetResistance(EChannel channel);

        float GetPinAvg();

        int GetWcState();

        void SetWcState(int state);

        EAutoConfig GetAutoConfig();

        void SetAutoConfig(EAutoConfig autoConfig);

        EPwmFrequency GetBoardEepromPwmFrequency();

        /// <summary>
        /// The channel masks here and for the 3V3 state are plain ints, so how bits map to channels
        /// is not fixed by the signature.
        /// </summary>
        int GetDeviceDetectChannelMask();

        long GetCalibrationTimeStamp();
        
        /// <summary>
        /// SetFeVoltage and GetFeVoltage are distinct members from SetFrontEndVoltage and
        /// GetFrontEndVoltage, so an implementer must provide both pairs.
        /// </summary>
        void SetFeVoltage(float value);

        int GetBoardEepromVersion();

        int GetBoardEepromSubVersion();

        int GetBoardPartConfiguration();

        int GetBoardPartConfigurationVersion();

        int GetBoardPartRevision();


        string GetBoardMacAddress();


        /// <summary>
        /// IPv4 and IPv6 addresses, masks, DNS servers and gateways all pass as strings, so the
        /// signatures do no parsing or format checking.
        /// </summary>
        string GetBoardIpAddress();

	    string GetBoardIpSubnetMask();
    
	    string GetBoardIpDns();
    
	    string GetBoardIpGateway();

	    void SetBoardIpAddress(string value);

	    void SetBoardIpSubnetMask(string value);
        
        void SetBoardIpDns(string value);
        
	    void SetBoardIpGateway(string value);

	    string GetBoardIpV6Address();

	    void SetBoardIpV6Address(string value);


        string GetBoardIpv6SubnetMask();
        
	    string GetBoardIpv6Dns();

	    string GetBoardIpv6Gateway();
        void SetBoardIpv6SubnetMask(string value);
        void SetBoardIpv6Dns(string value);
        void SetBoardIpv6Gateway(string value);

	    /// <summary>
	    /// TCP and UDP ports pass as int, and the type itself does not limit them to the 0 to 65535
	    /// port range.
	    /// </summary>
	    int GetBoardTcpIpPort();

	    void SetBoardTcpIpPort(int value);

	    int GetBoardUdpPort();
        void SetBoardUdpPort(int value);

	    bool IsDhcpEnabled();

	    void SetDhcpEnabled(bool enabled);


        /// <summary>
        /// The getter and setter names differ, GetBoardI2CSlaveAddress against SetI2CSlaveAddress,
        /// though both use a byte.
        /// </summary>
        byte GetBoardI2CSlaveAddress();
        void SetI2CSlaveAddress(byte value);

        bool IsFeAutostartEnabled();

        void SetFeAutostart(bool enabled);

        float GetFeVoltage();

        /// <summary>
        /// Positive and negative current limits pass as int, unlike the float current limit of the
        /// linear output stage further down.
        /// </summary>
        void SetPositiveCurrentLimit(EChannel channel, int value);

        void SetNegativeCurrentLimit(EChannel channel, int value);

        int GetPositiveCurrentLimit(EChannel channel);

        int GetNegativeCurrentLimit(EChannel channel);

        void SetBoardEepromPwmFrequency(EPwmFrequency frequency);

        void SetDeviceDetectChannelMask(int value);

        int GetDevice3V3StateChannelMask();

        void SetDevice3V3StateChannelMask(int value);
        /// <summary>
        /// Snapshots are addressed by an int number. The error value, system id and register id are
        /// separate reads, while loading, saving and setting the startup snapshot each report a
        /// bool.
        /// </summary>
        int ReadNumberOfAvailableSnapshots();

        int ReadSnapshotManagerErrorValue();

        int ReadSnapshotManagerErrorSystemId();

        int ReadSnapshotManagerErrorRegisterId();

        int ReadStartupSnapshotNumber();

        bool WriteStartupSnapshotNumber(int snapshotNumber);

        bool LoadSnapshot(int snapshotNumber);

        bool SaveSnapshot(int snapshotNumber);

        /// <summary>
        /// These logger members have the same signatures as ILoggerFeatures, so one set of public
        /// methods in a class can implement both interfaces.
        /// </summary>
        float GetLoggerMaximumSamplingRate();

        float GetLoggerMinimumSamplingRate();

        float GetLoggerSamplingRate();

        void SetLoggerSamplingRate(float samplingRate);

        /// <summary>
        /// The address is set as a ushort but read back as int, so a value from
        /// GetLoggedRegisterAddress needs a cast before it is passed back here.
        /// </summary>
        void SetLoggedRegisterAddress(int registerNumber, ushort registerAddress);

        int GetLoggedRegisterAddress(int registerNumber);

        void StartLogger();

        void StopLogger();

        float[] ReadLoggerRegisterLog(int registerNumber, int startIndex, int numberOfLoggedValues);

        /// <summary>
        /// Same two signatures as ILensCompensation, so one public method each can serve both
        /// interfaces.
        /// </summary>
        float GetLensCompensationOutputCurrent(EChannel channel);

        float GetLensCompensationOutputDiopter(EChannel channel);
        void SetAnalogInputCurrentMax(EChannel channel, float value);
        void SetAnalogInputCurrentMin(EChannel channel, float value);
        float GetAnalogInputCurrentMax(EChannel channel);
        float GetAnalogInputCurrentMin(EChannel channel);
        void SetAnalogInputDiopterMax(EChannel channel, float value);
        void SetAnalogInputDiopterMin(EChannel channel, float value);
        float GetAnalogInputDiopterMax(EChannel channel);
        float GetAnalogInputDiopterMin(EChannel channel);
        /// <summary>
        /// Returns the minimum and maximum current together in one DTO, alongside the separate
        /// GetMinimumCurrent and GetMaximumCurrent reads.
        /// </summary>
        CurrentLimitsDto GetMinimumAndMaximumCurrent(EChannel channel);
        void SetInputSignalSignalGeneratorStairNumber(EChannel channel, int value);
        int GetInputSignalSignalGeneratorStairNumber(EChannel channel);

        /// <summary>
        /// Voltage and value points are set as whole arrays but read back with an explicit count,
        /// and GetAnalogInputNumberOfPoints returns an int that can supply that count.
        /// </summary>
        void SetAnalogInputVoltagePoints(EChannel channel, float[] voltages);

        void SetAnalogInputValuePoints(EChannel channel, float[] values);

        void SetAnalogInputType(EChannel channel, EICC4cPwmUnitType type);

        /// <summary>
        /// There are two unit getters, one for the active type and one for the configured type, but
        /// only one setter.
        /// </summary>
        EICC4cPwmUnitType GetAnalogActiveInputType(EChannel channel);

        EICC4cPwmUnitType GetAnalogInputType(EChannel channel);

        void SetLinearOutputStageCurrentLimit(EChannel channel, float value);

        void SetLinearOutputStageAverageLimitPeriod(EChannel channel, float value);

        void SetLinearOutputStageAverageLimitSum(EChannel channel, float value);

        void SetLinearOutputStageCooldownPeriod(EChannel channel, float value);

        float GetLinearOutputStageCurrentLimit(EChannel channel);

        float GetLinearOutputStageCooldownPeriod(EChannel channel);

        float GetLinearOutputStageAverageLimitSum(EChannel channel);

        float GetLinearOutputStageAverageLimitPeriod(EChannel channel);

        /// <summary>
        /// Takes a bool flag, unlike SetPidAsControlMode further down, which takes an int.
        /// </summary>
        void SetLinearOutputStageOutputDisabled(EChannel channel, bool value);

        bool GetLinearOutputStageOutputDisabled(EChannel channel);
        float GetLinearOutputStageOutputCurrent(EChannel channel);

        float GetSensorTransformStageOut(EChannel channel);

        EExternalTriggerGpiox GetInputSignalVectorPatternExternalTriggerGpio(EChannel channel);

        void SetInputSignalVectorPatternExternalTriggerGpio(EChannel channel, EExternalTriggerGpiox gpio);
        
        void SetAnalogInputExtrapolation(EChannel channel, EExtrapolationType extrapolation);

        EExtrapolationType GetAnalogInputExtrapolation(EChannel channel);

        int GetMcuOverloadCounter();

        float GetMcuLoad();

        int GetVcmId();

        string GetMcuTypeString();

        /// <summary>
        /// Sets both current bounds in one call; reading them back goes through
        /// GetMinimumAndMaximumCurrent or the separate getters.
        /// </summary>
        void SetMinMaxCurrentOnChannel(EChannel channel, float minimumCurrent, float maximumCurrent);
        /// <summary>
        /// GPIO state and direction pass as plain ints; IMiscFeatures spells its getters
        /// GetGPIOState and GetGPIODirection, so those are different members.
        /// </summary>
        void SetGpioState(int value);
        int GetGpioState();
        void SetGpioDirection(int value);
        int GetGpioDirection();

        /// <summary>
        /// SetInputInterface is overloaded on the enum type, so the argument's type picks the
        /// overload. The getters need distinct names, because C# cannot overload on the return type
        /// alone.
        /// </summary>
        void SetInputInterface(EInputInterFaceIcc value);

        EInputInterFaceIcc GetInputInterfaceIcc();

        void SetInputInterface(EInputInterFaceEcc value);
        EInputInterFaceEcc GetInputInterfaceEcc();

        ESlaveNumberOfRegisters GetSlaveNumberOfRegisters();
        void SetSlaveNumberOfRegisters(ESlaveNumberOfRegisters numberOfRegisters);
        /// <summary>
        /// Like GetProductType, params lets the channels be passed one by one, and an empty call
        /// passes an empty array.
        /// </summary>
        ChannelsIoutVout GetChannelsIoutVout(params EChannel[] channels);
        /// <summary>
        /// Takes exactly four bools, named for channels 0 to 3, while the getter returns a bool[]
        /// whose length the signature does not fix.
        /// </summary>
        void SetDeviceDetectOverrideVirtualSwitches(bool channel0, bool channel1, bool channel2, bool channel3);
        bool[] GetDeviceDetectOverrideVirtualSwitches();

        void SetSmartStepManagerFilter(EChannel channel, bool isEnabled);

        void SetActiveFiltersMask(EChannel channel, int mask);

        void SelectFilterInstance(EChannel channel, int value);

        void LoadFilterCoefficient(EChannel channel, EIccOutputFilterLoadType value);
        /// <summary>
        /// The coefficient counts returned here are ints that can serve as the count argument of
        /// GetInputCoefficients and GetOutputCoefficients, which need one, while the setters take
        /// whole arrays.
        /// </summary>
        int GetFilterInputCoefficientNumber(EChannel channel);

        int GetFilterOutputCoefficientNumber(EChannel channel);
        float GetFilterInput(EChannel channel);
        float GetFilterOutput(EChannel channel);
        void SetInputCoefficients(EChannel channel, float[] coefficients);
        void SetOutputCoefficients(EChannel channel, float[] coefficients);
        float[] GetInputCoefficients(EChannel channel, int count);
        float[] GetOutputCoefficients(EChannel channel, int count);
        void SetOutputConditioningStageSystem(EChannel channel, EOutputConditioningStageSystem system);
        void SetInputSignalStaticInputUnitlessValue(EChannel channel, float value);
        float GetInputSignalStaticInputUnitlessValue(EChannel channel);
        EICC4cPwmUnitType GetInputSignalStaticInputUnit(EChannel channel);
        EOutputConditioningStageSystem GetOutputConditioningStageSystem(EChannel channel);
        float[] GetAnalogInputValuePoints(EChannel channel, int count);

        float[] GetAnalogInputVoltagePoints(EChannel channel, int count);

        int GetAnalogInputNumberOfPoints(EChannel channel);

        bool GetSmartStepManagerFilterActivated(EChannel channel);

        int GetActiveFiltersMask(EChannel channel);

        void SetInputSignalSignalGeneratorExternalTriggerGpiox(EChannel channel, EExternalTriggerGpiox gpiox);

        EExternalTriggerGpiox GetInputSignalSignalGeneratorExternalTriggerGpiox(EChannel channel);

        void SetDefaultState(int value);
        /// <summary>
        /// The register enum is qualified through the Registers namespace, and the channel comes
        /// last here, unlike the channel-first order used elsewhere.
        /// </summary>
        void TransformMatrix(Registers.EIcc4CRegisters register, float[] matrix, EChannel channel);

        /// <summary>
        /// Hall sensor members are addressed by ESensor rather than EChannel.
        /// </summary>
        float GetNormalisedHallSensor(ESensor sensor);
        float GetRawHallSensor(ESensor sensor);
        
        void EnableSensorReadout(bool enable);
        void SensorInit();
        void SetNormalisedHallSensor(ESensor sensor, float value);
        
        /// <summary>
        /// Takes six separate float coefficients, c, d1 to d4 and e, for one sensor in a single
        /// call.
        /// </summary>
        void SetLinearizationCoefficients(ESensor sensor, float c, float d1, float d2, float d3, float d4, float e);

        void SetPidMinMaxOutputFeedbackOnChannel(EChannel channel, float min, float max);

        void SetPidGainsOnChannel(EChannel channel, float kp, float ki, float kd);

        void SetPidFilterCutOffFrequencyOnChannel(EChannel channel, float frequency);

        /// <summary>
        /// The enable flag is an int here rather than a bool.
        /// </summary>
        void SetPidAsControlMode(EChannel channel, int enable);
        ISensorRegisters GetSensorRegister(ESensor sensor);

        float GetInputConditioningOffsetAndScaleTransitionRate(EChannel channel);

        void SetInputConditioningOffsetAndScaleTransitionRate(EChannel channel, float value);
        void SetInputSignalVectorPatternExternalTriggerDivider(EChannel channel, int externalTriggerDivider);

        void SetInputSignalVectorPatternExternalTriggerOffset(EChannel channel, int externalTriggerOffset);

        int GetInputSignalVectorPatternExternalTriggerDivider(EChannel channel);

        int GetInputSignalVectorPatternExternalTriggerOffset(EChannel channel);
        /// <summary>
        /// Selects a stage output by signal flow path, stage and channel together.
        /// </summary>
        float GetStageOutput(ESignalFlowPath path, EStage stage, EChannel channel);
        float GetInputSignalSignalGeneratorTriggerTimeShift(EChannel channel);

        void SetInputSignalSignalGeneratorTriggerTimeShift(EChannel channel, float value);

        float GetInputSignalSignalGeneratorTriggerDutyCycle(EChannel channel);

        void SetInputSignalSignalGeneratorTriggerDutyCycle(EChannel channel, float value);

        /// <summary>
        /// Raw register access by integer id. GetValue returns bytes the caller must decode, and
        /// SetValue takes System.ValueType, so a primitive or struct argument is boxed.
        /// </summary>
        byte[] GetValue(int registerId);

        bool SetValue(int registerId, System.ValueType value);

        /// <summary>
        /// Takes the same register id and boxed value as SetValue but returns void instead of a
        /// bool.
        /// </summary>
        void SetBoardEepromValue(int registerId, System.ValueType value);

        /// <summary>
        /// Reads count bytes starting at index of a vector register; SetVector writes a byte array
        /// from index and reports a bool.
        /// </summary>
        byte[] GetVector(int registerId, int index, int count);
        bool SetVector(int registerId, int index, byte[] vector);
        EUsbpdPrefferedProfile GetUsbpdPrefferedProfile();
        void SetUsbpdPrefferedProfile(EUsbpdPrefferedProfile profile);

        void SetInputSignalSignalGeneratorSettlingDelay(EChannel channel, float value);
        float GetInputSignalSignalGeneratorSettlingDelay(EChannel channel);


        /// <summary>
        /// Frame rate, waveform shape, status and active channel pass as plain ints, and only the
        /// device model comes back as an enum.
        /// </summary>
        int GetXprControlFrameRate();

        void SetXprControlFrameRate(int value);

        int GetXprControlWaveformShape();

        void SetXprControlWaveformShape(int value);

        int GetXprControlStatus();

        void SetXprControlStatus(int value);

        EXprDeviceModel GetXprControlDeviceModel();

        int GetXprControlVpuLength();

        float GetXprControlVpuSampling();

        int GetXprControlActiveChannel();

        void SetXprControlActiveChannel(int value);

        /// <summary>
        /// The count returned here is an int that can serve as the numberOfFrameRates argument of
        /// GetXprControlSupportedFrameRates.
        /// </summary>
        int GetXprControlSupportedFrameRatesCount();

        /// <summary>
        /// Channels 0 and 1 each have their own reference signal method, and the caller supplies
        /// the length.
        /// </summary>
        float[] GetXprControlReferenceSignalChannel0(int length);

        float[] GetXprControlReferenceSignalChannel1(int length);

        float[] GetXprControlSupportedFrameRates(int numberOfFrameRates);

        bool IsEthernet();

        float GetMinUfeVoltageIris();

        float GetMaxUfeVoltageIris();
        /// <summary>
        /// Ringing mode and output current range are set as ints and report a bool, and their
        /// getters return ints.
        /// </summary>
        bool SetRingingMode(int mode);

        int GetRingingMode();

        bool SetOutputCurrentRange(int range);

        int GetOutputCurrentRange();
    }
}
