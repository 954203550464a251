/*
 * Implements the ICC4C PWM board's register API on top of the Zendalin transporter base class.
 * Most public methods map a request to a fixed register, a per-channel register found in
 * _channelRegisters, or a batch of registers, and convert the raw value to the caller's type.
 * Device EEPROM values go through GetValueWithLock or SetValueWithLock, which write the
 * active-channel register and do the access under _activeChannelLock. Board EEPROM setters put an
 * unlock before each write and a lock after it. Vector data is sent in chunked messages, and a
 * stopwatch restarted on every response lets IsConnected skip probing while traffic is recent.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Threading;
using GeneralModuleCore.Device.Zendalin;
using GeneralModuleCore.Dtos;
using GeneralModuleCore.Resources;
using GeneralModuleCore.Services;
using ICC4cPwmSdk.Device.Errors;
using ICC4cPwmSdk.Device.Registers;
using ICC4cPwmSdk.Device.Registers.SensorRegisters;
using ICC4cPwmSdk.Dtos;
using ICC4cPwmSdk.Utils;
using Microsoft.Extensions.Logging;
using OptoProductModuleApi;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;
using OptoProductModuleApi.Extensions;
using OptoProductModuleApi.Services;

namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Class used to transport data to and from the ICC4CPWM module.
    /// </summary>
    public class Icc4CPwmDeviceTransporter:
        AbstractZendalinSpecificDeviceTransporter<Icc4CPwmDeviceDriver, IIcc4CPwmDeviceDriver, EIcc4CRegisters>,
        IIcc4CPwmDeviceTransporter
    {
        /// <summary>
        /// Converts phase delays between the degrees used by callers and the radians held on the
        /// board. It is created in the constructor and used by the signal generator phase getters
        /// and setters.
        /// </summary>
        private IConvertManager _convertManager;
        /// <summary>
        /// Records the connection kind chosen at construction. The same flag picks which driver
        /// class the constructor creates, and IsEthernet reports it back.
        /// </summary>
        private bool _isEthernet;

        /// <summary>
        /// Holds one register map per output channel, and each map can say which EChannel it
        /// serves. GetChannelRegister searches this array, so a channel with no matching entry
        /// yields null from that lookup.
        /// </summary>
        private IIcc4CPwmRegisters[] _channelRegisters = 
        {
            new Channel0Registers(),
            new Channel1Registers(),
            new Channel2Registers(),
            new Channel3Registers()
        };

        /// <summary>
        /// Holds register maps for the three Hall sensors. GetSensorRegister searches them by
        /// comparing each entry's GetSensor value with the requested sensor.
        /// </summary>
        public ISensorRegisters[] SensorsRegisters =
        {
            new Sensor0Registers(),
            new Sensor1Registers(),
            new Sensor2Registers()
        };

        /// <summary>
        /// Measures the time since the last non-null response from SendMessageWithResponseLocked.
        /// While it stays below ConnectedCheckInterval, IsIcc4CConnected reports the board as
        /// connected without sending a probe. It is started in the constructor, so a fresh
        /// transporter gets the same grace period.
        /// </summary>
        private Stopwatch _ConnectionCheckIntervalStopwatch = new Stopwatch();

        /// <summary>
        /// Holds the six logger slots that the base class's logger helpers reach through
        /// GetLoggerRegisters. The slot number given to GetLoggedRegisterAddress,
        /// SetLoggedRegisterAddress and ReadLoggerRegisterLog picks one of these entries.
        /// </summary>
        private readonly ILoggerRegister<EIcc4CRegisters>[] _loggerRegisters =
           {
                new LoggerRegisterLog0(),
                new LoggerRegisterLog1(),
                new LoggerRegisterLog2(),
                new LoggerRegisterLog3(),
                new LoggerRegisterLog4(),
                new LoggerRegisterLog5(),
            };

        /// <summary>
        /// Caches per-channel current limits set by SetMinMaxCurrentOnChannel. When a channel has
        /// an entry, GetMinimumAndMaximumCurrent returns it without reading the board. Limits
        /// computed from the board are not stored here, so without an entry every call reads the
        /// registers again.
        /// </summary>
        private Dictionary<EChannel, CurrentLimitsDto> _currentLimitsForChannels = new Dictionary<EChannel, CurrentLimitsDto>();

        /// <summary>
        /// Keeps each "write active channel, then access register" pair together in
        /// GetValueWithLock and SetValueWithLock. Without it, another thread could switch the
        /// channel between this thread's switch and its read or write, and the access would land on
        /// the wrong channel.
        /// </summary>
        private readonly object _activeChannelLock = new object();

        /// <summary>
        /// Class used to transport data to and from the ICC4CPWM module.
        /// </summary>
        /// <param name="isEthernetConnection">Flag indicating whether the transporter is used to connect via Ethernet (true) or USB (false)</param>
        public Icc4CPwmDeviceTransporter(bool isEthernetConnection)
        {
            // The Ethernet driver is cast to the interface so that both branches of the
            // conditional share one type. The USB driver is used when the flag is false.
            Driver = isEthernetConnection ? new Icc4CPwmEthernetDeviceDriver() as IIcc4CPwmDeviceDriver : new Icc4CPwmDeviceDriver();
            _convertManager = new ConvertManager();
            // Starting the stopwatch here means IsConnected sends no probe until
            // ConnectedCheckInterval has passed since construction.
            _ConnectionCheckIntervalStopwatch.Start();
            _isEthernet = isEthernetConnection;
        }

        /// <summary>
        /// One logger shared by all instances. It is used for the informational messages written by
        /// the filter, coefficient and output conditioning setters.
        /// </summary>
        private static readonly ILogger Logger = OptoLoggingFactory.CreateLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <inheritdoc/>
        protected override IEnumerable<IDeviceErrorState> SpecificDeviceErrorList =>
            new List<IDeviceErrorState>
            {
                new DeviceNotDetectedChannel0(),
                new DeviceNotDetectedChannel1(),
                new DeviceNotDetectedChannel2(),
                new DeviceNotDetectedChannel3(),

                new DeviceWasNotDetectedChannel0(),
                new DeviceWasNotDetectedChannel1(),
                new DeviceWasNotDetectedChannel2(),
                new DeviceWasNotDetectedChannel3(),

                new OverCurrentFaultChannel0(),
                new OverCurrentFaultChannel1(),
                new OverCurrentFaultChannel2(),
                new OverCurrentFaultChannel3(),

                new OverCurrentFaultWasOnChannel0(),
                new OverCurrentFaultWasOnChannel1(),
                new OverCurrentFaultWasOnChannel2(),
                new OverCurrentFaultWasOnChannel3(),

                new DriverOutputFaultConditionChannel0(),
                new DriverOutputFaultConditionChannel1(),
                new DriverOutputFaultConditionChannel2(),
                new DriverOutputFaultConditionChannel3(),

                new DriverOutputWasFaultConditionChannel0(),
                new DriverOutputWasFaultConditionChannel1(),
                new DriverOutputWasFaultConditionChannel2(),
                new DriverOutputWasFaultConditionChannel3(),

                new I2CCommunicationError(),
                new I2CHadCommunicationError(),

                new DriverTemperatureOverHeatFault(),
                new DriverTemperatureWasOverheated(),

                new EepromParsingError(),
                new EepromParsingErrorOccurred(),
                new SensorOutOfRange(),
                new SensorWasOutOfRange(),
            };

        /// <inheritdoc />
        public bool Connect(IIpAddressPortPair ipPair)
        {
            // Passes only the pair's IpAddress to the driver's locked connect, and returns the
            // driver's result unchanged.
            return Driver.ConnectLocked(ipPair.IpAddress);
        }

        /// <inheritdoc/>
        public bool IsEthernet()
        {
            return _isEthernet;
        }

        /// <inheritdoc/>
        public bool SetRingingMode(int mode)
        {
            // Ringing mode uses the MiscFeaturesSetDefaultState register, which SetDefaultState
            // also writes. Calling either method replaces the value the other one stored.
            return SetRegisterValue(EIcc4CRegisters.MiscFeaturesSetDefaultState, mode);
        }

        /// <inheritdoc />
        public int GetRingingMode()
        {
            // Reads under the channel lock with channel 0. This call therefore also leaves channel
            // 0 as the active EEPROM channel, whatever was active before.
            return GetValueWithLock(EChannel.Channel0, () =>
                GetSingleRegisterValueInt(EIcc4CRegisters.MiscFeaturesSetDefaultState));
        }

        /// <inheritdoc />
        public bool SetOutputCurrentRange(int range)
        {
            // Output current range is stored in MiscFeaturesAutoConfig, the same register that
            // SetAutoConfig writes and GetAutoConfig reads as an EAutoConfig value.
            return SetRegisterValue(EIcc4CRegisters.MiscFeaturesAutoConfig, range);
        }

        /// <inheritdoc />
        public int GetOutputCurrentRange()
        {
            // Like GetRingingMode, this read switches the active EEPROM channel to channel 0
            // before reading.
            return GetValueWithLock(EChannel.Channel0, () =>
                GetSingleRegisterValueInt(EIcc4CRegisters.MiscFeaturesAutoConfig));
        }

        /// <inheritdoc />
        public string GetProductSerialNumber(EChannel channel)
        {
            return GetValueWithLock(
                channel,
                () =>
                {
                    // Reads 8 bytes from offset 0 of the serial number vector while the requested
                    // channel is active. A null read result is passed on as null rather than
                    // decoded.
                    var serialNumberBytes = GetVectorBytes((int) EZendalinRegisters.DeviceSerialNumber, 0, 8);

                    // The bytes are decoded as UTF-8 exactly as read. Any zero padding becomes NUL
                    // characters in the string because nothing is trimmed.
                    return serialNumberBytes == null
                        ? null
                        : Encoding.UTF8.GetString(serialNumberBytes);
                });
        }

        /// <summary>
        /// Writes the numeric value of the channel enum as a float to the EEPROM active-channel
        /// register. It is called only from GetValueWithLock and SetValueWithLock, which hold
        /// _activeChannelLock across this switch and the access that follows.
        /// </summary>
        private void ChangeActiveChannel(EChannel channel)
        {
            SetRegisterValue(EIcc4CRegisters.DeviceEepromActiveChannel, (float) channel);
        }

        /// <inheritdoc />
        public byte[] GetDeviceEepromBytes(EChannel channel, int index, int length)
        {
            // Switches to the channel under the lock, then reads length bytes starting at index of
            // that channel's device EEPROM through the base class overload.
            return GetValueWithLock(
                channel,
                () => GetDeviceEepromBytes(index, length, true));
        }

        /// <inheritdoc />
        public void SetInputSignalStaticInputCurrent(EChannel channel, float value)
        {
            // Per-channel setters like this one look up the channel's register map and write
            // directly. They do not use the active-channel lock that the device EEPROM registers
            // need.
            SetRegisterValue(GetChannelRegister(channel).InputStageStaticInputCurrent, value);
        }

        /// <inheritdoc />
        public void SetInputSignalVectorPatternUnitType(EChannel channel, EICC4cPwmUnitType unitType)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageVectorPatternUnitType, (int) unitType);
        }

        /// <inheritdoc />
        public void SetInputSignalVectorPatternSamplingFrequency(EChannel channel, float samplingFrequency)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageVectorPatternSampleRate, samplingFrequency);
        }

        /// <inheritdoc />
        public bool SetInputSignalVectorPatternValues(EChannel channel, IList<float> values, int requiredStartIndex,
            bool isSecondPart)
        {
            // Stops the channel's pattern before any pattern memory or index register is written.
            // The pattern is left stopped on return, so the caller must start it again through
            // SetInputSignalVectorPatternRunning.
            SetInputSignalVectorPatternRunning(new[] { channel }, new bool[] { false });

            var numberOfPoints = values.Count;

            // Only a first-part call uploads points. A second-part call writes only the
            // StartIndex2 and EndIndex2 registers, so the points for that range must already be in
            // pattern memory.
            if (!isSecondPart)
            {
                // Sends points in messages of at most 10 floats. For 25 points the loop runs with
                // messageIndex 0, 10 and 20 and sends 10, 10 and 5 points.
                for (var messageIndex = 0; messageIndex < numberOfPoints; messageIndex += 10)
                {
                    var currentNumberOfPoints = GetCurrentNumberOfPoints(numberOfPoints, messageIndex);

                    if (!SetPointsInSingleMessage(channel, values, requiredStartIndex, currentNumberOfPoints, messageIndex,
                        numberOfPoints))
                    {
                        // The first failed message ends the upload. The start and end index
                        // registers then keep their previous values and the pattern stays stopped.
                        return false;
                    }
                }
            }

            // Start and end registers are point indexes: requiredStartIndex plus the start or end
            // position that the channel map derives from the point count. The second part writes
            // the "2" registers and the first part writes the primary ones.
            SetRegisterValue(isSecondPart ? GetChannelRegister(channel).InputStageVectorPatternStartIndex2 : GetChannelRegister(channel).InputStageVectorPatternStartIndex, requiredStartIndex + GetChannelRegister(channel).GetVectorStartIndex(numberOfPoints));
            SetRegisterValue(isSecondPart ? GetChannelRegister(channel).InputStageVectorPatternEndIndex2 : GetChannelRegister(channel).InputStageVectorPatternEndIndex, requiredStartIndex + GetChannelRegister(channel).GetVectorEndIndex(numberOfPoints));

            return true;
        }

        /// <inheritdoc />
        public bool[] GetInputSignalVectorPatternRunning(EChannel[] channels)
        {
            // A single channel uses one register read. Several channels use one batched read, and
            // its results come back in the order the channels were given.
            if (channels.Length == 1)
            {
                return new[]
                {
                    GetSingleRegisterValueInt(
                        GetChannelRegister(channels.First()).InputStageVectorPatternRun) == 1
                };
            }

            var values = GetMultipleRegistersValue(channels
                .Select(channel => GetChannelRegister(channel).InputStageVectorPatternRun).ToArray());

            // A channel counts as running only when its value converts to exactly 1. Any other
            // value, including 2, reads as stopped.
            return values.Select(value => Convert.ToInt32(value.Value) == 1).ToArray();
        }

        /// <inheritdoc />
        public void ReparseDeviceEeprom(EChannel channel)
        {
            // The reparse is triggered by reading the reparse register while the channel is
            // active. The value read is discarded.
            GetValueWithLock(
                channel,
                () =>
                    GetSingleRegisterValueInt(
                        EIcc4CRegisters.DeviceEepromReparseEeprom));
        }

        /// <inheritdoc />
        public void LockDeviceEepromWriting(EChannel channel)
        {
            // Writing 0 locks the device EEPROM of the given channel. UnlockDeviceEepromWriting
            // writes DeviceEepromUnlockValue to the same register, and both switch the channel
            // first under the lock.
            SetValueWithLock(
                channel,
                () =>
                    SetRegisterValue(
                        EIcc4CRegisters.DeviceEepromLock,
                        0));
        }

        /// <inheritdoc />
        public void UnlockDeviceEepromWriting(EChannel channel)
        {
            SetValueWithLock(
                channel,
                () => SetRegisterValue(EIcc4CRegisters.DeviceEepromLock,
                    Icc4CPwmModuleSdkConstants.DeviceEepromUnlockValue));
        }

        /// <inheritdoc />
        public void SetDeviceEepromBytes(EChannel channel, int index, byte[] bytes)
        {
            SetValueWithLock(
                channel,
                () => SetDeviceEepromBytes(index, bytes));
        }

        /// <inheritdoc />
        public List<EConnectedDeviceType> GetProductType(params EChannel[] channels)
        {
            // An empty channel list returns an empty list without touching the device.
            if (channels.Length == 0)
            {
                return new List<EConnectedDeviceType>();
            }

            var registers = new List<EIcc4CRegisters>();

            foreach (var channel in channels)
            {
                registers.Add(GetChannelRegister(channel).ConnectedDeviceType);
            }

            // One channel uses the single-register read, wrapped in a list so that both branches
            // have the same shape. If a batch read returns null, the null-conditional Select makes
            // the whole method return null.
            var values = registers.Count == 1
                ? new List<KeyValuePair<EIcc4CRegisters, ValueType>> {GetSingleRegisterValueBytes(registers[0])}
                : GetMultipleRegistersValue(registers.ToArray());

            return values?.Select(type => (EConnectedDeviceType) Convert.ToInt32(type.Value)).ToList();
        }

        /// <inheritdoc />
        public List<EConnectedDeviceType> GetConnectedDeviceTypes()
        {
            try
            {
                // Reads the connected device type of all four channels in one batch. Results
                // follow channel order 0 to 3.
                var values = GetMultipleRegistersValue(new[]
                {
                    _channelRegisters[0].ConnectedDeviceType,
                    _channelRegisters[1].ConnectedDeviceType,
                    _channelRegisters[2].ConnectedDeviceType,
                    _channelRegisters[3].ConnectedDeviceType
                });

                return values?.Select(type => (EConnectedDeviceType)Convert.ToInt32(type.Value)).ToList();
            }
            catch
            {
                // If the batch read throws for any reason, falls back to a single read of channel
                // 0. The list then holds one entry instead of four.
                return new List<EConnectedDeviceType> { (EConnectedDeviceType)GetSingleRegisterValueInt(_channelRegisters[0].ConnectedDeviceType) };
            }
        }

        /// <inheritdoc />
        public EConnectedDeviceType GetConnectedDeviceTypeOnChannel(EChannel channel)
        {
            // Reads through the channel's own register, so no active-channel switch or lock is
            // involved.
            return (EConnectedDeviceType)GetSingleRegisterValueInt(GetChannelRegister(channel).ConnectedDeviceType);
        }

        /// <inheritdoc />
        public float GetDeviceTemperatureThreshold(EChannel channel)
        {
            // Reads under the channel lock, so the value comes from the channel that was just made
            // active.
            return GetValueWithLock(
                channel,
                () =>
                    GetSingleRegisterValueFloat(
                        EIcc4CRegisters.DeviceTemperatureThreshold));
        }

        /// <inheritdoc />
        public void SetDeviceTemperatureThreshold(EChannel channel, float temperatureThreshold)
        {
            SetValueWithLock(
                channel,
                () =>
                    SetRegisterValue(
                        EIcc4CRegisters.DeviceTemperatureThreshold,
                        temperatureThreshold));
        }

        /// <inheritdoc />
        public float GetBoardOutputTemperatureThreshold()
        {
            // Board temperature values and thresholds use fixed registers and need no channel or
            // lock.
            return GetSingleRegisterValueFloat(EIcc4CRegisters.BoardOutputTemperatureThreshold);
        }

        /// <inheritdoc />
        public void SetBoardOutputTemperatureThreshold(float temperatureThreshold)
        {
            SetRegisterValue(EIcc4CRegisters.BoardOutputTemperatureThreshold, temperatureThreshold);
        }

        /// <inheritdoc />
        public float ReadBoardOutputTemperature()
        {
            return GetSingleRegisterValueFloat(EIcc4CRegisters.BoardOutputTemperature);
        }

        /// <inheritdoc />
        public float GetBoardPowerTemperatureThreshold()
        {
            return GetSingleRegisterValueFloat(EIcc4CRegisters.BoardPowerTemperatureThreshold);
        }

        /// <inheritdoc />
        public void SetBoardPowerTemperatureThreshold(float temperatureThreshold)
        {
            SetRegisterValue(EIcc4CRegisters.BoardPowerTemperatureThreshold, temperatureThreshold);
        }

        /// <inheritdoc />
        public float ReadBoardPowerTemperature()
        {
            return GetSingleRegisterValueFloat(EIcc4CRegisters.BoardPowerTemperature);
        }

        /// <inheritdoc />
        public float GetMcuTemperatureThreshold()
        {
            return GetSingleRegisterValueFloat(EIcc4CRegisters.MicroControllerUnitTemperatureThreshold);
        }

        /// <inheritdoc />
        public void SetMcuTemperatureThreshold(float temperatureThreshold)
        {
            SetRegisterValue(EIcc4CRegisters.MicroControllerUnitTemperatureThreshold, temperatureThreshold);
        }

        /// <inheritdoc />
        public float ReadMcuTemperature()
        {
            return GetSingleRegisterValueFloat(EIcc4CRegisters.MicroControllerUnitTemperature);
        }

        /// <inheritdoc />
        public float GetInputSignalStaticInputCurrent(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageStaticInputCurrent);
        }

        /// <inheritdoc />
        public void SetInputSignalStaticInputFocalPower(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageStaticInputFocalPower, value);
        }

        /// <inheritdoc />
        public EInputSignalStageSystem GetInputSignalStageSystem(EChannel channel)
        {
            // The register holds a system id, which is compared with this channel's id for each
            // input system in turn. A value matching none of the four ids is reported as
            // StaticInput.
            var system = GetSingleRegisterValueInt(GetChannelRegister(channel).InputSignalStageSystem);
            var registers = GetChannelRegister(channel);

            if (system == (int) registers.InputStageStaticInputId)
            {
                return EInputSignalStageSystem.StaticInput;
            }
            if (system == (int) registers.InputStageSignalGeneratorId)
            {
                return EInputSignalStageSystem.SignalGenerator;
            }
            if (system == (int) registers.InputStageVectorPatternId)
            {
                return EInputSignalStageSystem.VectorPattern;
            }
            if (system == (int) registers.InputStageAnalogInputId)
            {
                return EInputSignalStageSystem.AnalogInput;
            }

            return EInputSignalStageSystem.StaticInput;
        }

        /// <inheritdoc />
        public float GetInputSignalStaticInputFocalPower(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageStaticInputFocalPower);
        }

        /// <inheritdoc />
        public void SetInputSignalSignalGeneratorRunning(EChannel channel, bool value)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageSignalGeneratorWaveformRun, value ? 1 : 0);
        }

        /// <inheritdoc />
        public SignalGeneratorParametersDto GetSignalGeneratorParameters(EChannel channel)
        {
            var registers = GetChannelRegister(channel);
            // Reads all parameters in one batch and indexes them by position. The order of
            // registers requested here must therefore match the indices used below: 0 amplitude, 1
            // frequency, 2 offset, 3 phase, 4 shape, 5 run, 6 unit, 7 duty cycles.
            var values = GetMultipleRegistersValue(registers.InputStageSignalGeneratorAmplitude,
                registers.InputStageSignalGeneratorFrequency,
                registers.InputStageSignalGeneratorOffset,
                registers.InputStageSignalGeneratorPhaseDelay,
                registers.InputStageSignalGeneratorShape,
                registers.InputStageSignalGeneratorWaveformRun,
                registers.InputStageSignalGeneratorWaveformUnit,
                registers.InputStageSignalGeneratorDutyCycles);

            // A null or empty batch result returns null instead of a partly filled DTO.
            if (values == null || values.Count == 0)
            {
                return null;
            }

            // Phase delay is stored in radians and returned in degrees. The run flag is true only
            // for 1. The stair number comes from a separate register read after the batch.
            return new SignalGeneratorParametersDto(
                Convert.ToSingle(values[0].Value),
                Convert.ToSingle(values[1].Value),
                Convert.ToSingle(values[2].Value),
                _convertManager.ConvertRadiansToDegrees((float) values[3].Value),
                (ESignalGeneratorShape) Convert.ToInt32(values[4].Value),
                Convert.ToInt32(values[5].Value) == 1,
                (EICC4cPwmUnitType) Convert.ToInt32(values[6].Value),
                Convert.ToSingle(values[7].Value),
               GetInputSignalSignalGeneratorStairNumber(channel));
        }

        /// <inheritdoc />
        public void SetInputSignalSignalGeneratorUnit(EChannel channel, EICC4cPwmUnitType unitType)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageSignalGeneratorWaveformUnit, (int) unitType);
        }

        /// <inheritdoc />
        public void SetInputSignalSignalGeneratorAmplitude(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageSignalGeneratorAmplitude, value);
        }

        /// <inheritdoc />
        public void SetInputSignalSignalGeneratorFrequency(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageSignalGeneratorFrequency, value);
        }

        /// <inheritdoc />
        public void SetInputSignalSignalGeneratorOffset(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageSignalGeneratorOffset, value);
        }

        /// <inheritdoc />
        public void SetInputSignalSignalGeneratorPhaseDelay(EChannel channel, float value)
        {
            // Callers pass degrees; the value is converted to radians before it reaches the
            // register.
            SetRegisterValue(GetChannelRegister(channel).InputStageSignalGeneratorPhaseDelay,
                _convertManager.ConvertDegreesToRadians(value));
        }

        /// <inheritdoc />
        public void SetInputSignalSignalGeneratorShape(EChannel channel, ESignalGeneratorShape value)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageSignalGeneratorShape, (int) value);
        }

        /// <inheritdoc />
        public void SetSignalGeneratorParameters(EChannel channel, SignalGeneratorParametersDto parameters)
        {
            var registers = GetChannelRegister(channel);
            // The stair number is written only for the staircase shape, and before the batch. For
            // other shapes the stair register keeps whatever value it had.
            if (parameters.Shape == ESignalGeneratorShape.Staircase)
            {
                SetRegisterValue(registers.InputStageSignalGeneratorStairNumber, parameters.StairsNubmer);
            }
            // Writes the remaining parameters in one batch. Phase is converted from degrees to
            // radians and the run flag is written as 1 or 0.
            SetMultipleRegistersValues(
                new KeyValuePair<EIcc4CRegisters, ValueType>(registers.InputStageSignalGeneratorAmplitude, parameters.Amplitude),
                new KeyValuePair<EIcc4CRegisters, ValueType>(registers.InputStageSignalGeneratorFrequency, parameters.Frequency),
                new KeyValuePair<EIcc4CRegisters, ValueType>(registers.InputStageSignalGeneratorOffset, parameters.Offset),
                new KeyValuePair<EIcc4CRegisters, ValueType>(registers.InputStageSignalGeneratorPhaseDelay, _convertManager.ConvertDegreesToRadians(parameters.PhaseDelay)),
                new KeyValuePair<EIcc4CRegisters, ValueType>(registers.InputStageSignalGeneratorShape, (int) parameters.Shape),
                new KeyValuePair<EIcc4CRegisters, ValueType>(registers.InputStageSignalGeneratorWaveformUnit, (int) parameters.UnitType),
                new KeyValuePair<EIcc4CRegisters, ValueType>(registers.InputStageSignalGeneratorWaveformRun, parameters.WaveformRun ? 1 : 0),
                new KeyValuePair<EIcc4CRegisters, ValueType>(registers.InputStageSignalGeneratorDutyCycles, parameters.DutyCycle));
        }

        /// <inheritdoc />
        public void SetInputConditioningOffsetAndScaleOffset(EChannel channel, float offset)
        {
            SetRegisterValue(GetChannelRegister(channel).InputConditioningOffsetAndScaleOffset, offset);
        }

        /// <inheritdoc />
        public void SetInputConditioningOffsetAndScaleScale(EChannel channel, float scale)
        {
            SetRegisterValue(GetChannelRegister(channel).InputConditioningOffsetAndScaleGain, scale);
        }

        /// <inheritdoc />
        public float GetInputConditioningOffsetAndScaleOffset(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputConditioningOffsetAndScaleOffset);
        }

        /// <inheritdoc />
        public float GetInputConditioningOffsetAndScaleScale(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputConditioningOffsetAndScaleGain);
        }

        /// <inheritdoc />
        public EIcc4cControlModeSystems GetControlModeStageSystem(EChannel channel)
        {
            var registers = GetChannelRegister(channel);
            // Uses the same id-matching scheme as GetInputSignalStageSystem. A value that matches
            // no id is reported as CurrentMode.
            var system = GetSingleRegisterValueInt(registers.ControlModeStageSystem);
            if (system == (int) registers.ControlModeStageCurrentId)
            {
                return EIcc4cControlModeSystems.CurrentMode;
            }
            if (system == (int) registers.ControlModeStageFocalPowerId)
            {
                return EIcc4cControlModeSystems.FocalPowerMode;
            }
            if (system == (int) registers.ControlModeStagePIDId)
            {
                return EIcc4cControlModeSystems.PID;
            }

            return EIcc4cControlModeSystems.CurrentMode;
        }

        /// <inheritdoc />
        public void SetControlModeStageSystem(EChannel channel, EIcc4cControlModeSystems system)
        {
            // Each mode writes the channel's matching system id. An enum value not listed here
            // writes nothing.
            switch (system)
            {
                case EIcc4cControlModeSystems.CurrentMode:
                    SetRegisterValue(GetChannelRegister(channel).ControlModeStageSystem,
                        (int) GetChannelRegister(channel).ControlModeStageCurrentId);
                    break;
                case EIcc4cControlModeSystems.FocalPowerMode:
                    SetRegisterValue(GetChannelRegister(channel).ControlModeStageSystem,
                        (int) GetChannelRegister(channel).ControlModeStageFocalPowerId);
                    break;
                case EIcc4cControlModeSystems.PID:
                    SetRegisterValue(GetChannelRegister(channel).ControlModeStageSystem,
                        (int) GetChannelRegister(channel).ControlModeStagePIDId);
                    break;
            }
        }

        /// <inheritdoc />
        public InputOutputCurrentAndVoltageDto GetBoardInputOutputCurrentAndVoltage()
        {
            var values = GetMultipleRegistersValue(new[]
            {
                EIcc4CRegisters.MiscFeaturesUin, EIcc4CRegisters.MiscFeaturesIin, EIcc4CRegisters.MiscFeaturesUfe
            });

            // If the batch read returns null, input voltage, input current and front-end voltage
            // are all reported as -1.
            if (values == null)
            {
                return new InputOutputCurrentAndVoltageDto(-1, -1, -1);
            }

            // Values are unboxed as floats in the order requested: Uin, Iin, Ufe.
            return new InputOutputCurrentAndVoltageDto((float) values[0].Value, (float) values[1].Value, (float) values[2].Value);
        }

        /// <inheritdoc />
        public float GetMinimumCurrent(EChannel channel)
        {
            // The register value is negated, so a stored 250 is returned as -250.
            return GetValueWithLock(
                channel,
                () => -GetSingleRegisterValueFloat(EIcc4CRegisters.DeviceEepromMaxNegativeCurrent));
        }

        /// <inheritdoc />
        public float GetMaximumCurrent(EChannel channel)
        {
            return GetValueWithLock(
                channel,
                () => GetSingleRegisterValueFloat(EIcc4CRegisters.DeviceEepromMaxPositiveCurrent));
        }

        /// <inheritdoc />
        public void SetFrontEndVoltage(float frontEndVoltage)
        {
            SetRegisterValue(EIcc4CRegisters.MiscFeaturesFrontEndVoltage, frontEndVoltage);
        }

        /// <inheritdoc />
        public float GetFrontEndVoltage()
        {
            return GetSingleRegisterValueFloat(EIcc4CRegisters.MiscFeaturesFrontEndVoltage);
        }

        /// <inheritdoc />
        public EChannel GetEepromActiveChannel()
        {
            return (EChannel) GetSingleRegisterValueInt(EIcc4CRegisters.DeviceEepromActiveChannel);
        }

        /// <inheritdoc />
        public void SetEepromActiveChannel(EChannel channel)
        {
            // The action is empty because SetValueWithLock itself writes the active-channel
            // register. The channel switch is the whole effect of this call.
            SetValueWithLock(
                channel,
                () =>
                {
                });
        }

        /// <inheritdoc />
        public int GetEepromVersion(EChannel channel)
        {
            // Device EEPROM descriptors such as version, subversion and part configuration are
            // read one register at a time. Each read does its own channel switch under the lock.
            return GetValueWithLock(
                channel,
                () =>
                    GetSingleRegisterValueInt(
                        EIcc4CRegisters.DeviceEepromVersion));
        }

        /// <inheritdoc />
        public int GetEepromSubversion(EChannel channel)
        {
            return GetValueWithLock(
                channel,
                () =>
                    GetSingleRegisterValueInt(
                        EIcc4CRegisters.DeviceEepromSubversion));
        }

        /// <inheritdoc />
        public int GetEepromPartConfiguration(EChannel channel)
        {
            return GetValueWithLock(
                channel,
                () =>
                    GetSingleRegisterValueInt(
                        EIcc4CRegisters.DeviceEepromPartConfiguration));
        }

        /// <inheritdoc />
        public int GetPartConfigurationVersion(EChannel channel)
        {
            return GetValueWithLock(
                channel,
                () =>
                    GetSingleRegisterValueInt(
                        EIcc4CRegisters.DeviceEepromPartConfigurationVersion));
        }

        /// <inheritdoc />
        public int GetOqcResult(EChannel channel)
        {
            return GetValueWithLock(
                channel,
                () =>
                    GetSingleRegisterValueInt(
                        EIcc4CRegisters.DeviceEepromOqcResult));
        }

        /// <inheritdoc />
        public uint GetProductionTimeStamp(EChannel channel)
        {
            // The int register value is reinterpreted as unsigned in the default unchecked
            // context, so -1 would come back as 4294967295.
            return GetValueWithLock(
                channel,
                () => (uint) GetSingleRegisterValueInt(
                        EIcc4CRegisters.DeviceEepromProductionTimeStamp));
        }

        /// <inheritdoc />
        public int GetDeviceEepromSize(EChannel channel)
        {
            return GetValueWithLock(channel, () => GetSingleRegisterValueInt(EIcc4CRegisters.DeviceEepromSize));
        }

        /// <inheritdoc />
        public List<float> GetInputSignalVectorPatternValues(EChannel channel)
        {
            // The index registers hold point indexes. Multiplying by 4 turns them into byte
            // offsets into pattern memory, one float per point.
            var startIndex = GetSingleRegisterValueInt(GetChannelRegister(channel).InputStageVectorPatternStartIndex) * 4;
            var endIndex = GetSingleRegisterValueInt(GetChannelRegister(channel).InputStageVectorPatternEndIndex) * 4;
            var values = new List<float>();

            // A start past the end returns an empty list. Equal indexes pass this check but give
            // zero points, which also yields an empty list.
            if (!AreIndexesValid(startIndex, endIndex))
            {
                return values;
            }

            // For example, start 100 and end 150 give byte offsets 400 and 600, which is 50 points
            // read in five messages of 10 points.
            var numberOfPoints = (endIndex - startIndex) / 4;

            for (var messageIndex = 0; messageIndex < numberOfPoints; messageIndex += 10)
            {
                var currentNumberOfPoints = GetCurrentNumberOfPoints(numberOfPoints, messageIndex);

                var valuesAsBytes = GetVectorPointsForIndex(startIndex, messageIndex, currentNumberOfPoints);

                // A failed chunk read is retried once. If the retry also fails, the whole read
                // returns null and the points already collected are dropped.
                if (valuesAsBytes == null)
                {
                    valuesAsBytes = GetVectorPointsForIndex(startIndex, messageIndex, currentNumberOfPoints);

                    if (valuesAsBytes == null)
                    {
                        return null;
                    }
                }

                // Appends the decoded floats to the same list, so points build up in memory order
                // across messages.
                values = ConvertBytesToVectorPoints(currentNumberOfPoints, valuesAsBytes, values);
            }

            return values;
        }

        /// <inheritdoc />
        public override bool IsConnected()
        {
            // Both checks must pass: the base transporter's own check, and the
            // recent-traffic-or-probe check below.
            return base.IsConnected() && IsIcc4CConnected();
        }

        /// <inheritdoc/>
        public override byte[] SendMessageWithResponseLocked(byte[] message, int responseLength)
        {
            // Every request-response exchange passes through here, so any non-null response counts
            // as proof of a live link.
            var response = base.SendMessageWithResponseLocked(message, responseLength);

            if (response != null)
            {
                // Clears the elapsed time and starts counting again from this response.
                _ConnectionCheckIntervalStopwatch.Stop();
                _ConnectionCheckIntervalStopwatch.Reset();
                _ConnectionCheckIntervalStopwatch.Start();
            }

            return response;
        }

        private bool IsIcc4CConnected()
        {
            // Short-circuits: within ConnectedCheckInterval milliseconds of the last response no
            // message is sent. After that, the board counts as connected only if the electronic
            // serial number read returns non-null.
            return _ConnectionCheckIntervalStopwatch.ElapsedMilliseconds < Icc4CPwmModuleSdkConstants.ConnectedCheckInterval || GetElectronicSerialNumber() != null;
        }

        /// <inheritdoc />
        public EICC4cPwmUnitType GetInputSignalVectorPatternUnitType(EChannel channel)
        {
            return (EICC4cPwmUnitType) GetSingleRegisterValueInt(GetChannelRegister(channel).InputStageVectorPatternUnitType);
        }

        /// <inheritdoc />
        public float GetInputSignalVectorPatternSamplingFrequency(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageVectorPatternSampleRate);
        }

        /// <inheritdoc />
        public float GetInputSignalVectorPatternMinimumSamplingFrequency(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageVectorPatternMinimumSamplingRate);
        }

        /// <inheritdoc />
        public float GetInputSignalVectorPatternMaximumSamplingFrequency(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageVectorPatternMaximumSamplingRate);
        }

        /// <inheritdoc />
        public int GetInputSignalVectorPatternCycles(EChannel channel)
        {
            return GetSingleRegisterValueInt(GetChannelRegister(channel).InputStageVectorPatternCycles);
        }

        /// <inheritdoc />
        public void SetInputSignalVectorPatternCycles(EChannel channel, int cycles)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageVectorPatternCycles, cycles);
        }

        /// <inheritdoc />
        public EExternalTriggerType GetInputSignalVectorPatternExternalTrigger(EChannel channel)
        {
            var intValue = GetSingleRegisterValueInt(
                GetChannelRegister(channel).InputStageVectorPatternExternalTrigger);

            // Values outside 0 to 2 are reported as Disabled instead of being cast to an enum
            // value with no name.
            if (intValue > 2 || intValue < 0)
            {
                return EExternalTriggerType.Disabled;
            }

            return (EExternalTriggerType) intValue;
        }

        /// <inheritdoc />
        public void SetInputSignalVectorPatternExternalTrigger(EChannel channel, EExternalTriggerType triggerType)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageVectorPatternExternalTrigger, (int) triggerType);
        }

        /// <inheritdoc />
        public EICC4cPwmUnitType GetInputSignalSignalGeneratorUnit(EChannel channel)
        {
            return (EICC4cPwmUnitType) GetSingleRegisterValueInt(
                GetChannelRegister(channel).InputStageSignalGeneratorWaveformUnit);
        }

        /// <inheritdoc />
        public bool GetInputSignalSignalGeneratorRunning(EChannel channel)
        {
            return GetSingleRegisterValueInt(GetChannelRegister(channel).InputStageSignalGeneratorWaveformRun) == 1;
        }

        /// <inheritdoc />
        public ESignalGeneratorShape GetInputSignalSignalGeneratorShape(EChannel channel)
        {
            return (ESignalGeneratorShape) GetSingleRegisterValueInt(
                GetChannelRegister(channel).InputStageSignalGeneratorShape);
        }

        /// <inheritdoc />
        public float GetInputSignalSignalGeneratorFrequency(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageSignalGeneratorFrequency);
        }

        /// <inheritdoc />
        public float GetInputSignalSignalGeneratorAmplitude(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageSignalGeneratorAmplitude);
        }

        /// <inheritdoc />
        public float GetInputSignalSignalGeneratorOffset(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageSignalGeneratorOffset);
        }

        /// <inheritdoc />
        public float GetInputSignalSignalGeneratorPhaseDelay(EChannel channel)
        {
            return _convertManager.ConvertRadiansToDegrees(
                GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageSignalGeneratorPhaseDelay));
        }

        /// <inheritdoc />
        public int GetInputSignalSignalGeneratorCycles(EChannel channel)
        {
            return GetSingleRegisterValueInt(GetChannelRegister(channel).InputStageSignalGeneratorCycles);
        }

        /// <inheritdoc />
        public void SetInputSignalSignalGeneratorCycles(EChannel channel, int cycles)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageSignalGeneratorCycles, cycles);
        }

        /// <inheritdoc />
        public float GetInputSignalSignalGeneratorDutyCycles(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageSignalGeneratorDutyCycles);
        }

        /// <inheritdoc />
        public void SetInputSignalSignalGeneratorDutyCycles(EChannel channel, float dutyCycles)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageSignalGeneratorDutyCycles, dutyCycles);
        }

        /// <inheritdoc />
        public EExternalTriggerType GetInputSignalSignalGeneratorExternalTrigger(EChannel channel)
        {
            // Unlike the vector pattern trigger getter, this casts the raw value with no range
            // check.
            return (EExternalTriggerType) GetSingleRegisterValueInt(GetChannelRegister(channel)
                .InputStageSignalGeneratorExternalTrigger);
        }

        /// <inheritdoc />
        public void SetInputSignalSignalGeneratorExternalTrigger(EChannel channel, EExternalTriggerType trigger)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageSignalGeneratorExternalTrigger, (int) trigger);
        }

        /// <inheritdoc />
        public void ResetFirmware()
        {
            // The reset is requested by reading MiscFeaturesResetFw; the value read is discarded.
            GetSingleRegisterValueInt(EIcc4CRegisters.MiscFeaturesResetFw);
            // Waits 400 ms before reconnecting, then switches back to pro mode. The calls stay in
            // this order: reset, wait, reconnect, mode change.
            Thread.Sleep(400);
            Reconnect();
            ChangeModeToPro();
        }

        /// <inheritdoc />
        public bool GetFrontEndPowerState()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.MiscFeaturesFrontEndPowerState) == 1;
        }

        /// <inheritdoc />
        public List<byte> GetI2CList(EChannel channel)
        {
            var result = new List<byte>();
            // Reads 16 bytes of the channel's I2C list vector. Each set bit marks one address, and
            // a failed read returns null rather than an empty list.
            byte[] buffer = GetVectorBytes((int)GetChannelRegister(channel).I2CListChannel, 0, 16, false);
            if (buffer == null)
            {
                return null;
            }

            for (int i = 0; i < buffer.Length; i++)
            {
                for (int j = 0; j < 32; j++)
                {
                    // Only bits 0 to 7 of a byte can be set, so each address is 8 * byteIndex +
                    // bit. For example, byte 1 holding 0x05 yields addresses 8 and 10.
                    if ((buffer[i] & (1 << j)) != 0)
                    {
                        result.Add((byte)(j + 8 * i));
                    }
                }
            }
            return result;
        }

        /// <inheritdoc />
        public void SetFontEndPowerState(bool state)
        {
            SetRegisterValue(EIcc4CRegisters.MiscFeaturesFrontEndPowerState, state ? 1 : 0);
        }

        /// <inheritdoc />
        public EPwmFrequency GetOutputStagePwmFrequency()
        {
            return (EPwmFrequency) GetSingleRegisterValueInt(EIcc4CRegisters.MiscFeaturesOutputStagePwmFrequency);
        }

        /// <inheritdoc />
        public void SetOutputStagePwmFrequency(EPwmFrequency frequency)
        {
            SetRegisterValue(EIcc4CRegisters.MiscFeaturesOutputStagePwmFrequency, (int) frequency);
        }

        /// <inheritdoc />
        public bool GetOutputStageEnabled(EChannel channel)
        {
            // The output stage counts as enabled only when the register reads exactly 1.
            return GetSingleRegisterValueInt(GetChannelRegister(channel).MiscFeaturesEnableOutputStage) == 1;
        }

        /// <inheritdoc />
        public void SetOutputStageEnabled(EChannel channel, bool enabled)
        {
            SetRegisterValue(GetChannelRegister(channel).MiscFeaturesEnableOutputStage, enabled ? 1 : 0);
        }

        /// <inheritdoc />
        public float GetAdcI(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).MiscFeaturesAdcI);
        }

        /// <inheritdoc />
        public float GetAdcV(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).MiscFeaturesAdcV);
        }

        /// <inheritdoc />
        public int GetDevPower(EChannel channel)
        {
            return GetSingleRegisterValueInt(GetChannelRegister(channel).MiscFeaturesDevPower);
        }

        /// <inheritdoc />
        public void SetDevPower(EChannel channel, int power)
        {
            SetRegisterValue(GetChannelRegister(channel).MiscFeaturesDevPower, power);
        }

        /// <inheritdoc />
        public float GetUin()
        {
            return GetSingleRegisterValueFloat(EIcc4CRegisters.MiscFeaturesUin);
        }

        /// <inheritdoc />
        public float GetIin()
        {
            return GetSingleRegisterValueFloat(EIcc4CRegisters.MiscFeaturesIin);
        }

        /// <inheritdoc />
        public float GetUfe()
        {
            return GetSingleRegisterValueFloat(EIcc4CRegisters.MiscFeaturesUfe);
        }

        /// <inheritdoc />
        public float GetResistance(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).MiscFeaturesResistance);
        }

        /// <inheritdoc />
        public float GetAnalogIn(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).MiscFeaturesAnlgIn);
        }

        /// <inheritdoc />
        public float GetPinAvg()
        {
            return GetSingleRegisterValueFloat(EIcc4CRegisters.MiscFeaturesPinAvg);
        }

        /// <inheritdoc />
        public int GetWcState()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.MiscFeaturesSetWcState);
        }

        /// <inheritdoc />
        public void SetWcState(int state)
        {
            SetRegisterValue(EIcc4CRegisters.MiscFeaturesSetWcState, state);
        }

        /// <inheritdoc />
        public EAutoConfig GetAutoConfig()
        {
            return (EAutoConfig) GetSingleRegisterValueInt(EIcc4CRegisters.MiscFeaturesAutoConfig);
        }

        /// <inheritdoc />
        public void SetGpioState(int value)
        {
            SetRegisterValue(EIcc4CRegisters.MiscFeaturesGpioState, value);
        }

        /// <inheritdoc />
        public int GetGpioState()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.MiscFeaturesGpioState);
        }

        /// <inheritdoc />
        public void SetGpioDirection(int value)
        {
            SetRegisterValue(EIcc4CRegisters.MiscFeaturesGpioDirection, value);
        }

        /// <inheritdoc />
        public int GetGpioDirection()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.MiscFeaturesGpioDirection);
        }

        /// <inheritdoc />
        public void SetInputInterface(EInputInterFaceIcc value)
        {
            // Puts an unlock before and a lock after this board EEPROM write. The same register
            // also takes the ECC interface enum in the other overload, so both enums share its
            // numeric space.
            UnlockBoardEepromWriting();
            SetRegisterValue(EIcc4CRegisters.BoardEepromInputInterface, (int) value);
            LockBoardEepromWriting();
        }

        /// <inheritdoc />
        public void SetInputInterface(EInputInterFaceEcc value)
        {
            UnlockBoardEepromWriting();
            SetRegisterValue(EIcc4CRegisters.BoardEepromInputInterface, (int) value);
            LockBoardEepromWriting();
        }

        /// <inheritdoc />
        public EInputInterFaceIcc GetInputInterfaceIcc()
        {
            // Both interface getters read the same register and differ only in the enum they cast
            // to.
            return (EInputInterFaceIcc) GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromInputInterface);
        }

        /// <inheritdoc />
        public EInputInterFaceEcc GetInputInterfaceEcc()
        {
            return (EInputInterFaceEcc) GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromInputInterface);
        }

        /// <inheritdoc />
        public void SetDeviceDetectOverrideVirtualSwitches(bool channel0, bool channel1, bool channel2, bool channel3)
        {
            // Packs the four flags into one integer with EncodeBooleanFlags and writes it in a
            // single register write.
            SetRegisterValue(EIcc4CRegisters.StatusDeviceDetectOverride,
                GeneralModuleCoreConstants.EncodeBooleanFlags(channel0, channel1, channel2, channel3));
        }

        /// <inheritdoc />
        public bool[] GetDeviceDetectOverrideVirtualSwitches()
        {
            int overrideFlags = GetSingleRegisterValueInt(EIcc4CRegisters.StatusDeviceDetectOverride);
            // Bit i of the register gives channel i. A value of 5 yields true, false, true, false.
            return new bool[] { (overrideFlags & 1) > 0, (overrideFlags & 2) > 0, (overrideFlags & 4) > 0, (overrideFlags & 8) > 0 };
        }

        /// <inheritdoc />
        public float[] GetAnalogInputVoltagePoints(EChannel channel, int count)
        {
            // Reads count floats from the channel's voltage vector. The count comes from the
            // caller, for example from GetAnalogInputNumberOfPoints.
            return GetVectorFloats((int)GetChannelRegister(channel).InputStageAnalogInputVoltageVector, count);
        }

        /// <inheritdoc />
        public int GetAnalogInputNumberOfPoints(EChannel channel)
        {
            return GetSingleRegisterValueInt(GetChannelRegister(channel).InputStageAnalogInputLutSize);
        }

        /// <inheritdoc />
        public bool GetSmartStepManagerFilterActivated(EChannel channel)
        {
            return GetSingleRegisterValueInt(GetChannelRegister(channel).SmartStepManagerActivation) == 1;
        }

        /// <inheritdoc />
        public int GetActiveFiltersMask(EChannel channel)
        {
            return GetSingleRegisterValueInt(GetChannelRegister(channel).ActiveFilterMask);
        }

        /// <inheritdoc />
        public void SetInputSignalSignalGeneratorExternalTriggerGpiox(
            EChannel channel,
            EExternalTriggerGpiox gpiox)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageSignalGeneratorExternalTriggerGpiox, (int)gpiox);
        }

        /// <inheritdoc />
        public EExternalTriggerGpiox GetInputSignalSignalGeneratorExternalTriggerGpiox(EChannel channel)
        {
            return (EExternalTriggerGpiox)GetSingleRegisterValueInt(
                GetChannelRegister(channel).InputStageSignalGeneratorExternalTriggerGpiox);
        }

        /// <inheritdoc />
        public float GetInputConditioningOffsetAndScaleTransitionRate(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputConditioningOffsetAndScaleTransitionRate);
        }

        /// <inheritdoc />
        public void SetInputConditioningOffsetAndScaleTransitionRate(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).InputConditioningOffsetAndScaleTransitionRate, value);
        }

        /// <inheritdoc />
        public void SetInputSignalVectorPatternExternalTriggerDivider(EChannel channel, int externalTriggerDivider)
        {
            SetRegisterValue(GetChannelRegister(channel).InputSignalVectorPatternExternalTriggerDivider,
                externalTriggerDivider);
        }

        /// <inheritdoc />
        public void SetInputSignalVectorPatternExternalTriggerOffset(EChannel channel, int externalTriggerOffset)
        {
            SetRegisterValue(GetChannelRegister(channel).InputSignalVectorPatternExternalTriggerOffset,
                externalTriggerOffset);
        }

        /// <inheritdoc />
        public int GetInputSignalVectorPatternExternalTriggerDivider(EChannel channel)
        {
            return GetSingleRegisterValueInt(GetChannelRegister(channel).InputSignalVectorPatternExternalTriggerDivider);
        }

        /// <inheritdoc />
        public int GetInputSignalVectorPatternExternalTriggerOffset(EChannel channel)
        {
            return GetSingleRegisterValueInt(GetChannelRegister(channel).InputSignalVectorPatternExternalTriggerOffset);
        }

        /// <inheritdoc />
        public float[] GetAnalogInputValuePoints(EChannel channel, int count)
        {
            return GetVectorFloats((int)GetChannelRegister(channel).InputStageAnalogInputValuesVector, count);
        }

        /// <inheritdoc />
        public void SetSmartStepManagerFilter(EChannel channel, bool isEnabled)
        {
            SetRegisterValue(GetChannelRegister(channel).SmartStepManagerActivation, isEnabled ? 1 : 0);
        }

        /// <inheritdoc />
        public void SetActiveFiltersMask(EChannel channel, int mask)
        {
            // Logs the register enum and the raw mask before the write is attempted, so the log
            // entry appears whatever the write's outcome.
            Logger.LogInformation(
                "Setting register {Register} with value {Value}", GetChannelRegister(channel).ActiveFilterMask, mask);
            SetRegisterValue(GetChannelRegister(channel).ActiveFilterMask, mask);
        }

        /// <inheritdoc />
        public void SelectFilterInstance(EChannel channel, int value)
        {
            Logger.LogInformation(
                "Setting register {Register} with value {Value}", GetChannelRegister(channel).FilterInstance, value);
            SetRegisterValue(GetChannelRegister(channel).FilterInstance, value);
        }

        /// <inheritdoc />
        public void LoadFilterCoefficient(EChannel channel, EIccOutputFilterLoadType value)
        {
            Logger.LogInformation(
                "Setting register {Register} with value {Value}", GetChannelRegister(channel).LoadFilterCoefficients, value);
            SetRegisterValue(GetChannelRegister(channel).LoadFilterCoefficients, (int)value);
        }

        /// <inheritdoc />
        public int GetFilterInputCoefficientNumber(EChannel channel)
        {
            return GetSingleRegisterValueInt(GetChannelRegister(channel).InputCoefficientNumber);
        }

        /// <inheritdoc />
        public int GetFilterOutputCoefficientNumber(EChannel channel)
        {
            return GetSingleRegisterValueInt(GetChannelRegister(channel).OutputCoefficientNumber);
        }

        /// <inheritdoc />
        public float GetFilterInput(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).FilterInputValue);
        }

        /// <inheritdoc />
        public float GetFilterOutput(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).FilterOutputValue);
        }

        /// <inheritdoc />
        public void SetInputCoefficients(EChannel channel, float[] coefficients)
        {
            string coeffStr;
            if (coefficients == null)
            {
                // A null array is logged as "<null>" with count 0, and is still passed on to
                // SetVectorFloats.
                coeffStr = "<null>";
            }
            else
            {
                // Logs only the first 16 coefficients, each with 9 significant digits. For 20
                // coefficients the log shows 16 values followed by ", ... (+4 more)".
                var first16 = coefficients.Take(16).Select(c => c.ToString("G9"));
                coeffStr = coefficients.Length <= 16
                    ? string.Join(", ", first16)
                    : string.Join(", ", first16) + $", ... (+{coefficients.Length - 16} more)";
            }
            Logger.LogInformation(
                "Setting register {FilterInstance} with {Count} coefficients: [{Coefficients}]",
                (int)GetChannelRegister(channel).FilterInputCoefficientsVector,
                coefficients?.Length ?? 0,
                coeffStr);

            SetVectorFloats((int)GetChannelRegister(channel).FilterInputCoefficientsVector, coefficients);
        }

        /// <inheritdoc />
        public void SetOutputCoefficients(EChannel channel, float[] coefficients)
        {
            // Uses the same logging scheme as SetInputCoefficients, but for the output coefficient
            // vector.
            string coeffStr;
            if (coefficients == null)
            {
                coeffStr = "<null>";
            }
            else
            {
                var first16 = coefficients.Take(16).Select(c => c.ToString("G9"));
                coeffStr = coefficients.Length <= 16
                    ? string.Join(", ", first16)
                    : string.Join(", ", first16) + $", ... (+{coefficients.Length - 16} more)";
            }
            Logger.LogInformation(
                "Setting register {FilterInstance} with {Count} coefficients: [{Coefficients}]",
                (int)GetChannelRegister(channel).FilterOutputCoefficientsVector,
                coefficients?.Length ?? 0,
                coeffStr);

            SetVectorFloats((int)GetChannelRegister(channel).FilterOutputCoefficientsVector, coefficients);
        }

        /// <inheritdoc />
        public float[] GetInputCoefficients(EChannel channel, int count)
        {
            return GetVectorFloats((int)GetChannelRegister(channel).FilterInputCoefficientsVector, count);
        }

        /// <inheritdoc />
        public float[] GetOutputCoefficients(EChannel channel, int count)
        {
            return GetVectorFloats((int)GetChannelRegister(channel).FilterOutputCoefficientsVector, count);
        }

        /// <inheritdoc />
        public void SetOutputConditioningStageSystem(EChannel channel, EOutputConditioningStageSystem system)
        {
            Logger.LogInformation(
                "Setting register {Register} with value {Value}",
                GetChannelRegister(channel).OutputConditioningStageSystem,
                system);
            // Only Off and Filter write a system id. Any other enum value leaves the register
            // unchanged after the log entry.
            switch (system)
            {
                case EOutputConditioningStageSystem.Off: SetRegisterValue(GetChannelRegister(channel).OutputConditioningStageSystem, (int)GetChannelRegister(channel).OutputConditioningOffId); break;
                case EOutputConditioningStageSystem.Filter: SetRegisterValue(GetChannelRegister(channel).OutputConditioningStageSystem, (int)GetChannelRegister(channel).OutputConditioningFilterInputId); break;
            }
        }

        /// <inheritdoc />
        public EOutputConditioningStageSystem GetOutputConditioningStageSystem(EChannel channel)
        {
            // A value matching neither the Off id nor the filter id is reported as Off.
            var system = GetSingleRegisterValueInt(GetChannelRegister(channel).OutputConditioningStageSystem);
            var registers = GetChannelRegister(channel);
            if (system == (int) registers.OutputConditioningOffId)
            {
                return EOutputConditioningStageSystem.Off;
            }
            if (system == (int) registers.OutputConditioningFilterInputId)
            {
                return EOutputConditioningStageSystem.Filter;
            }

            return EOutputConditioningStageSystem.Off;
        }

        /// <inheritdoc />
        public void SetInputSignalStaticInputUnitlessValue(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageStaticInputUnitless, value);
        }

        /// <inheritdoc />
        public float GetInputSignalStaticInputUnitlessValue(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageStaticInputUnitless);
        }

        /// <inheritdoc />
        public EICC4cPwmUnitType GetInputSignalStaticInputUnit(EChannel channel)
        {
            return (EICC4cPwmUnitType)GetSingleRegisterValueInt(
                GetChannelRegister(channel).InputStageStaticInputUnit);
        }

        /// <inheritdoc />
        public ESlaveNumberOfRegisters GetSlaveNumberOfRegisters()
        {
            return
                (ESlaveNumberOfRegisters)
                GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromSlaveNumberOFRegisters);
        }

        /// <inheritdoc />
        public void SetSlaveNumberOfRegisters(ESlaveNumberOfRegisters numberOfRegisters)
        {
            // The slave register count lives in board EEPROM, so the EEPROM is unlocked just for
            // this write and locked again afterwards.
            UnlockBoardEepromWriting();
            SetRegisterValue(EIcc4CRegisters.BoardEepromSlaveNumberOFRegisters, (int) numberOfRegisters);
            LockBoardEepromWriting();
        }

        /// <inheritdoc />
        public ChannelsIoutVout GetChannelsIoutVout(params EChannel[] channels)
        {
            // Builds a list of current and voltage registers, one pair per channel in argument
            // order. For example, channels 0 and 2 give I0, V0, I2, V2, and an unknown channel
            // adds no registers.
            var registers = channels.SelectMany(channel =>
            {
                switch (channel)
                {
                    case EChannel.Channel0:
                        return new[]
                        {
                            EIcc4CRegisters.MiscFeaturesAdcI0, EIcc4CRegisters.MiscFeaturesAdcV0
                        };
                    case EChannel.Channel1:
                        return new[]
                        {
                            EIcc4CRegisters.MiscFeaturesAdcI1, EIcc4CRegisters.MiscFeaturesAdcV1
                        };
                    case EChannel.Channel2:
                        return new[]
                        {
                            EIcc4CRegisters.MiscFeaturesAdcI2, EIcc4CRegisters.MiscFeaturesAdcV2
                        };
                    case EChannel.Channel3:
                        return new[]
                        {
                            EIcc4CRegisters.MiscFeaturesAdcI3, EIcc4CRegisters.MiscFeaturesAdcV3
                        };
                    default:
                        return new EIcc4CRegisters[] { };
                }
            }).ToArray();

            // A null batch result returns null. Otherwise each boxed value is unboxed as a float.
            var values = GetMultipleRegistersValue(registers)?.Select(registerValue => (float) registerValue.Value).ToArray();
            if (values == null)
            {
                return null;
            }

            var iOut = new List<float>();
            var vOut = new List<float>();

            for (var i = 0; i < values.Length; i++)
            {
                // Even positions are currents and odd positions are voltages, matching the pairs
                // built above. I0, V0, I2, V2 therefore splits into [I0, I2] and [V0, V2].
                if (i % 2 == 0)
                {
                    iOut.Add(values[i]);
                }
                else
                {
                    vOut.Add(values[i]);
                }
            }

            return new ChannelsIoutVout(iOut.ToArray(), vOut.ToArray());
        }

        /// <inheritdoc />
        public void SetAutoConfig(EAutoConfig autoConfig)
        {
            SetRegisterValue(EIcc4CRegisters.MiscFeaturesAutoConfig, (int) autoConfig);
        }

        private List<float> ConvertBytesToVectorPoints(int currentNumberOfPoints, byte[] valuesAsBytes, List<float> values)
        {
            for (var pointIndex = 0; pointIndex < currentNumberOfPoints; pointIndex++)
            {
                // Each point takes 4 bytes starting at pointIndex * 4. Its byte order is reversed
                // before BitConverter decodes it, matching the reversal applied when points are
                // written.
                var valueBytes = valuesAsBytes.SubArray(pointIndex * 4, 4);
                OptoProductModuleApiConstants.ReverseArray(valueBytes);
                values.Add(BitConverter.ToSingle(valueBytes, 0));
            }

            return values;
        }

        private byte[] GetVectorPointsForIndex(int startIndex, int messageIndex, int currentNumberOfPoints)
        {
            // The byte offset is the pattern's start offset plus 4 bytes per point already read.
            // For example, startIndex 400 and messageIndex 10 read 40 bytes, or 10 points,
            // starting at offset 440.
            return GetVpmBytes(
                    startIndex + messageIndex * 4,
                    currentNumberOfPoints * 4);
        }

        private byte[] GetVpmBytes(int index, int length)
        {
            return GetVectorBytes((int) EIcc4CRegisters.VectorPatternMemory, index, length);
        }

        /// <summary>
        /// Indexes count as valid when start does not exceed end. Equal indexes pass and give zero
        /// points.
        /// </summary>
        private bool AreIndexesValid(int startIndex, int endIndex)
        {
            return startIndex <= endIndex;
        }

        /// <inheritdoc />
        public string GetBoardIpAddress()
        {
            // Takes the four bytes in stored order and formats them as a dotted IPv4 address. A
            // failed read returns an empty string.
            var value = GetVectorBytes((int) EIcc4CRegisters.BoardEepromIpAddress, 0, 4);

            if (value == null)
            {
                return "";
            }

            return new IPAddress(value).ToString();
        }

        /// <inheritdoc />
        public string GetBoardIpSubnetMask()
        {
            var value = GetVectorBytes((int) EIcc4CRegisters.BoardEepromIpSubnetMask, 0, 4);

            if (value == null)
            {
                return "";
            }

            return new IPAddress(value).ToString();
        }

        /// <inheritdoc />
        public string GetBoardIpDns()
        {
            var value = GetVectorBytes((int) EIcc4CRegisters.BoardEepromIpDNS, 0, 4);

            if (value == null)
            {
                return "";
            }

            return new IPAddress(value).ToString();
        }

        /// <inheritdoc />
        public string GetBoardIpGateway()
        {
            var value = GetVectorBytes((int) EIcc4CRegisters.BoardEepromIpGateway, 0, 4);

            if (value == null)
            {
                return "";
            }

            return new IPAddress(value).ToString();
        }

        /// <inheritdoc />
        public EPwmFrequency GetBoardEepromPwmFrequency()
        {
            return (EPwmFrequency) GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromPwmFreq);
        }

        /// <inheritdoc />
        public int GetDeviceDetectChannelMask()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromDeviceDetectChanMask);
        }

        /// <inheritdoc />
        public long GetCalibrationTimeStamp()
        {
            // The int register value is widened to long on return.
            return GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromCalibrationTimeStamp);
        }

        /// <inheritdoc />
        public void SetFeVoltage(float value)
        {
            UnlockBoardEepromWriting();
            SetRegisterValue(EIcc4CRegisters.BoardEepromFeVoltage, value);
            LockBoardEepromWriting();
        }

        /// <inheritdoc />
        public int GetBoardEepromVersion()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromVersion);
        }

        /// <inheritdoc />
        public int GetBoardEepromSubVersion()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromSubVersion);
        }

        /// <inheritdoc />
        public int GetBoardPartConfiguration()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromPartConfiguration);
        }

        /// <inheritdoc />
        public int GetBoardPartConfigurationVersion()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromPartConfigurationVersion);
        }

        /// <inheritdoc />
        public int GetBoardPartRevision()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromPartRevision);
        }

        /// <inheritdoc />
        public string GetBoardMacAddress()
        {
            var value = GetVectorBytes((int) EIcc4CRegisters.BoardEepromMacAddress, 0, 6);

            if (value == null)
            {
                return null;
            }

            // Formats the six bytes as colon-separated hex pairs, for example 00:1A:2B:3C:4D:5E.
            // Unlike the IP getters, a failed read returns null.
            return BitConverter.ToString(new PhysicalAddress(value).GetAddressBytes()).Replace("-", ":");
        }

        /// <inheritdoc />
        public void SetBoardIpSubnetMask(string value)
        {
            try
            {
                // IPAddress.Parse runs before the unlock, so a malformed string throws before any
                // EEPROM access. The FormatException is then rethrown with a format hint.
                var address = IPAddress.Parse(value);
                var data = address.GetAddressBytes();
                UnlockBoardEepromWriting();
                SetVectorBytes((int) EIcc4CRegisters.BoardEepromIpSubnetMask, 0, data);
                LockBoardEepromWriting();
            }
            catch (FormatException)
            {
                throw new FormatException("IP address in incorrect format. Correct format: XXX.XXX.XXX.XXX");
            }
        }

        /// <inheritdoc />
        public void SetBoardIpDns(string value)
        {
            try
            {
                var address = IPAddress.Parse(value);
                var data = address.GetAddressBytes();
                UnlockBoardEepromWriting();
                SetVectorBytes((int) EIcc4CRegisters.BoardEepromIpDNS, 0, data);
                LockBoardEepromWriting();
            }
            catch (FormatException)
            {
                throw new FormatException("IP address in incorrect format. Correct format: XXX.XXX.XXX.XXX");
            }
        }

        /// <inheritdoc />
        public void SetBoardIpGateway(string value)
        {
            try
            {
                var address = IPAddress.Parse(value);
                var data = address.GetAddressBytes();
                UnlockBoardEepromWriting();
                SetVectorBytes((int)EIcc4CRegisters.BoardEepromIpGateway, 0, data);
                LockBoardEepromWriting();
            }
            catch (FormatException)
            {
                throw new FormatException("IP address in incorrect format. Correct format: XXX.XXX.XXX.XXX");
            }
        }

        /// <inheritdoc />
        public void SetBoardIpv6SubnetMask(string value)
        {
            try
            {
                var address = IPAddress.Parse(value);
                var data = address.GetAddressBytes();
                UnlockBoardEepromWriting();
                SetVectorBytes((int)EIcc4CRegisters.BoardEepromIpv6SubnetMask, 0, data);
                LockBoardEepromWriting();
            }
            catch (FormatException)
            {
                throw new FormatException("IP address in incorrect format. Correct format: XXX.XXX.XXX.XXX");
            }
        }

        /// <inheritdoc />
        public void SetBoardIpv6Dns(string value)
        {
            try
            {
                var address = IPAddress.Parse(value);
                var data = address.GetAddressBytes();
                UnlockBoardEepromWriting();
                SetVectorBytes((int)EIcc4CRegisters.BoardEepromIpv6DNS, 0, data);
                LockBoardEepromWriting();
            }
            catch (FormatException)
            {
                throw new FormatException("IP address in incorrect format. Correct format: XXX.XXX.XXX.XXX");
            }
        }

        /// <inheritdoc />
        public void SetBoardIpv6Gateway(string value)
        {
            try
            {
                var address = IPAddress.Parse(value);
                var data = address.GetAddressBytes();
                UnlockBoardEepromWriting();
                SetVectorBytes((int)EIcc4CRegisters.BoardEepromIpv6Gateway, 0, data);
                LockBoardEepromWriting();
            }
            catch (FormatException)
            {
                throw new FormatException("IP address in incorrect format. Correct format: XXX.XXX.XXX.XXX");
            }
        }

        /// <inheritdoc />
        public void SetBoardIpAddress(string value)
        {
            try
            {
                var address = IPAddress.Parse(value);
                var data = address.GetAddressBytes();
                UnlockBoardEepromWriting();
                SetVectorBytes((int) EIcc4CRegisters.BoardEepromIpAddress, 0, data);
                LockBoardEepromWriting();
            }
            catch (FormatException)
            {
                throw new FormatException("IP address in incorrect format. Correct format: XXX.XXX.XXX.XXX");
            }
        }

        /// <summary>
        /// Writing 0 to BoardEepromLock locks the board EEPROM. Every board EEPROM setter calls
        /// this right after its write.
        /// </summary>
        private void LockBoardEepromWriting()
        {
            SetRegisterValue(EIcc4CRegisters.BoardEepromLock, 0);
        }

        /// <summary>
        /// Writes BoardEepromUnlockValue to the lock register. It is paired with
        /// LockBoardEepromWriting around each board EEPROM write.
        /// </summary>
        private void UnlockBoardEepromWriting()
        {
            SetRegisterValue(EIcc4CRegisters.BoardEepromLock, Icc4CPwmModuleSdkConstants.BoardEepromUnlockValue);
        }

        /// <inheritdoc />
        public string GetBoardIpV6Address()
        {
            // Reads 16 bytes, the length of an IPv6 address, and formats them in IPAddress
            // notation. A null read gives an empty string.
            var data = GetVectorBytes((int) EIcc4CRegisters.BoardEepromIpV6Address, 0, 16);

            return data == null ? "" : new IPAddress(data).ToString();
        }

        /// <inheritdoc />
        public string GetBoardIpv6SubnetMask()
        {
            var data = GetVectorBytes((int)EIcc4CRegisters.BoardEepromIpv6SubnetMask, 0, 16);

            if (data == null)
            {
                return "";
            }

            return new IPAddress(data).ToString();
        }

        /// <inheritdoc />
        public string GetBoardIpv6Dns()
        {
            var data = GetVectorBytes((int)EIcc4CRegisters.BoardEepromIpv6DNS, 0, 16);

            if (data == null)
            {
                return "";
            }

            return new IPAddress(data).ToString();
        }

        /// <inheritdoc />
        public string GetBoardIpv6Gateway()
        {
            var data = GetVectorBytes((int)EIcc4CRegisters.BoardEepromIpv6Gateway, 0, 16);

            if (data == null)
            {
                return "";
            }

            return new IPAddress(data).ToString();
        }

        /// <inheritdoc />
        public void SetBoardIpV6Address(string value)
        {
            try
            {
                var address = IPAddress.Parse(value);
                var data = address.GetAddressBytes();
                UnlockBoardEepromWriting();
                SetVectorBytes((int) EIcc4CRegisters.BoardEepromIpV6Address, 0, data);
                LockBoardEepromWriting();
            }
            catch (FormatException)
            {
                throw new FormatException(
                    "IP address in incorrect format. Correct format: XXXX:XXXX:XXXX:XXXX:XXXX:XXXX:XXXX:XXXX");
            }
        }

        /// <inheritdoc />
        public int GetBoardTcpIpPort()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromTcpIpPort);
        }

        /// <inheritdoc />
        public void SetBoardTcpIpPort(int value)
        {
            UnlockBoardEepromWriting();
            SetRegisterValue(EIcc4CRegisters.BoardEepromTcpIpPort, value);
            LockBoardEepromWriting();
        }

        /// <inheritdoc />
        public int GetBoardUdpPort()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromUdpPort);
        }

        /// <inheritdoc />
        public void SetBoardUdpPort(int value)
        {
            UnlockBoardEepromWriting();
            SetRegisterValue(EIcc4CRegisters.BoardEepromUdpPort, value);
            LockBoardEepromWriting();
        }

        /// <inheritdoc />
        public bool IsDhcpEnabled()
        {
            // DHCP counts as enabled only when the register reads exactly 1.
            return GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromDhcpEnabled) == 1;
        }

        /// <inheritdoc />
        public void SetDhcpEnabled(bool enabled)
        {
            UnlockBoardEepromWriting();
            SetRegisterValue(EIcc4CRegisters.BoardEepromDhcpEnabled, enabled ? 1 : 0);
            LockBoardEepromWriting();
        }

        /// <inheritdoc />
        public byte GetBoardI2CSlaveAddress()
        {
            return (byte)GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromI2CSlaveAddress);
        }

        /// <inheritdoc />
        public void SetI2CSlaveAddress(byte value)
        {
            UnlockBoardEepromWriting();
            SetRegisterValue(EIcc4CRegisters.BoardEepromI2CSlaveAddress, (int) value);
            LockBoardEepromWriting();
        }

        /// <inheritdoc />
        public bool IsFeAutostartEnabled()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromFeAutostart) == 1;
        }

        /// <inheritdoc />
        public void SetFeAutostart(bool enabled)
        {
            UnlockBoardEepromWriting();
            SetRegisterValue(EIcc4CRegisters.BoardEepromFeAutostart, enabled ? 1 : 0);
            LockBoardEepromWriting();
        }

        /// <inheritdoc />
        public float GetFeVoltage()
        {
            return GetSingleRegisterValueFloat(EIcc4CRegisters.BoardEepromFeVoltage);
        }

        /// <inheritdoc />
        public void SetPositiveCurrentLimit(EChannel channel, int value)
        {
            // Board current limits are per-channel registers written directly, without the board
            // EEPROM unlock that the other board settings use.
            SetRegisterValue((int) GetChannelRegister(channel).BoardPositiveCurrentLimit, value);
        }

        /// <inheritdoc />
        public void SetNegativeCurrentLimit(EChannel channel, int value)
        {
            SetRegisterValue((int) GetChannelRegister(channel).BoardNegativeCurrentLimit, value);
        }

        /// <inheritdoc />
        public int GetPositiveCurrentLimit(EChannel channel)
        {
            return GetSingleRegisterValueInt(GetChannelRegister(channel).BoardPositiveCurrentLimit);
        }

        /// <inheritdoc />
        public int GetNegativeCurrentLimit(EChannel channel)
        {
            return GetSingleRegisterValueInt(GetChannelRegister(channel).BoardNegativeCurrentLimit);
        }

        /// <inheritdoc />
        public void SetBoardEepromPwmFrequency(EPwmFrequency frequency)
        {
            UnlockBoardEepromWriting();
            SetRegisterValue(EIcc4CRegisters.BoardEepromPwmFreq, (int) frequency);
            LockBoardEepromWriting();
        }

        /// <inheritdoc />
        public void SetDeviceDetectChannelMask(int value)
        {
            UnlockBoardEepromWriting();
            SetRegisterValue(EIcc4CRegisters.BoardEepromDeviceDetectChanMask, value);
            LockBoardEepromWriting();
        }

        /// <inheritdoc />
        public int GetDevice3V3StateChannelMask()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromDevice3v3StateChanMask);
        }

        /// <inheritdoc />
        public void SetDevice3V3StateChannelMask(int value)
        {
            UnlockBoardEepromWriting();
            SetRegisterValue(EIcc4CRegisters.BoardEepromDevice3v3StateChanMask, value);
            LockBoardEepromWriting();
        }

        /// <inheritdoc />
        public int ReadNumberOfAvailableSnapshots()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.SnapshotCapacity);
        }

        /// <inheritdoc />
        public int ReadSnapshotManagerErrorValue()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.SnapshotErrorValue);
        }

        /// <inheritdoc />
        public int ReadSnapshotManagerErrorSystemId()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.SnapshotErrorSystem);
        }

        /// <inheritdoc />
        public int ReadSnapshotManagerErrorRegisterId()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.SnapshotErrorRegister);
        }

        /// <inheritdoc />
        public int ReadStartupSnapshotNumber()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.DefaultSnapshot);
        }

        /// <inheritdoc />
        public bool WriteStartupSnapshotNumber(int snapshotNumber)
        {
            // Builds a raw SetValue message with one register id and one value, then sends it
            // without waiting for a response. The method returns whatever
            // SendMessageNoResponseLocked reports.
            var message = ConstructMessage(ECommandId.SetValue, new List<byte[]>()
            {GetRegisterIdBytes((int) EIcc4CRegisters.DefaultSnapshot)}, new List<byte[]>()
            {
                ValueToBytes(snapshotNumber)
            },1);

            return Driver.SendMessageNoResponseLocked(message);
        }

        /// <inheritdoc />
        public int GetLoggedRegisterAddress(int registerNumber)
        {
            // The logger slot number selects one of the six logger registers through the base
            // helper GetRightLoggerRegister, and this reads that slot's address register.
            return GetSingleRegisterValueInt(GetRightLoggerRegister<EIcc4CRegisters>(registerNumber).LoggerRegisterAddress);
        }

        /// <inheritdoc />
        public void SetLoggedRegisterAddress(int registerNumber, ushort registerAddress)
        {
            // Writes the ushort address as the value of the selected slot's address register.
            SetRegisterValue(GetRightLoggerRegister<EIcc4CRegisters>(registerNumber).LoggerRegisterAddress, registerAddress);
        }

        /// <inheritdoc />
        public void StartLogger()
        {
            SetRegisterValue(EIcc4CRegisters.LoggerRun, 1);
        }

        /// <inheritdoc />
        public void StopLogger()
        {
            SetRegisterValue(EIcc4CRegisters.LoggerRun, 0);
        }

        /// <inheritdoc />
        public bool IsLoggerRunning()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.LoggerRun) == 1;
        }

        /// <inheritdoc />
        public float GetLoggerSamplingRate()
        {
            return GetSingleRegisterValueFloat(EIcc4CRegisters.LoggerSamplingRate);
        }

        /// <inheritdoc />
        public void SetLoggerSamplingRate(float samplingRate)
        {
            SetRegisterValue(EIcc4CRegisters.LoggerSamplingRate, samplingRate);
        }

        /// <inheritdoc />
        public float GetLoggerMinimumSamplingRate()
        {
            return GetSingleRegisterValueFloat(EIcc4CRegisters.LoggerMinimumSamplingRate);
        }

        /// <inheritdoc />
        public float GetLoggerMaximumSamplingRate()
        {
            return GetSingleRegisterValueFloat(EIcc4CRegisters.LoggerMaximumSamplingRate);
        }

        /// <inheritdoc />
        public float[] ReadLoggerRegisterLog(int registerNumber, int startIndex, int numberOfLoggedValues)
        {
            // Turns the base helper's sequence of logged floats into an array.
            return ReadLoggerRegisterLog<EIcc4CRegisters>(registerNumber, startIndex, numberOfLoggedValues).ToArray();
        }

        /// <inheritdoc />
        protected override ILoggerRegister<TRegisters>[] GetLoggerRegisters<TRegisters>()
        {
            // The array cast works only when TRegisters is EIcc4CRegisters. For any other register
            // type the as operator gives null.
            return _loggerRegisters as ILoggerRegister<TRegisters>[];
        }

        /// <inheritdoc />
        public float GetLensCompensationOutputCurrent(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).LensCompensationOutputCurrent);
        }

        /// <inheritdoc />
        public float GetLensCompensationOutputDiopter(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).LensCompensationOutputDiopter);
        }

        /// <inheritdoc />
        public void SetAnalogInputCurrentMax(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageAnalogInputCurrentMax, value);
        }

        /// <inheritdoc />
        public void SetAnalogInputCurrentMin(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageAnalogInputCurrentMin, value);
        }

        /// <inheritdoc />
        public float GetAnalogInputCurrentMax(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageAnalogInputCurrentMax);
        }

        /// <inheritdoc />
        public float GetAnalogInputCurrentMin(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageAnalogInputCurrentMin);
        }

        /// <inheritdoc />
        public void SetAnalogInputDiopterMax(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageAnalogInputDiopterMax, value);
        }

        /// <inheritdoc />
        public void SetAnalogInputDiopterMin(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageAnalogInputDiopterMin, value);
        }

        /// <inheritdoc />
        public float GetAnalogInputDiopterMax(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageAnalogInputDiopterMax);
        }

        /// <inheritdoc />
        public float GetAnalogInputDiopterMin(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageAnalogInputDiopterMin);
        }

        /// <inheritdoc />
        public CurrentLimitsDto GetMinimumAndMaximumCurrent(EChannel channel)
        {
            // Limits stored by SetMinMaxCurrentOnChannel take precedence. Otherwise the limits are
            // read from the device and the board on every call.
            if (_currentLimitsForChannels.ContainsKey(channel))
            {
                return _currentLimitsForChannels[channel];
            }

            // The device EEPROM limits need the channel switch under the lock. The board limits
            // are per-channel registers and are read without it.
            var eepromLimits = GetValueWithLock(channel, () => GetMultipleRegistersValue(EIcc4CRegisters.DeviceEepromMaxNegativeCurrent, EIcc4CRegisters.DeviceEepromMaxPositiveCurrent));
            var boardLimits = GetMultipleRegistersValue(GetChannelRegister(channel).BoardNegativeCurrentLimit, GetChannelRegister(channel).BoardPositiveCurrentLimit);
            // If either batch read fails, no limits are returned at all.
            if (eepromLimits == null || boardLimits == null)
            {
                return null;
            }

            // The minimum is the less negative of the two limits, with both taken as magnitudes.
            // For example, board 200 and EEPROM 250 give max(-200, -250) = -200.
            var minimumCurrent = Math.Max(-Math.Abs(Convert.ToSingle(boardLimits[0].Value)), -Math.Abs((float)eepromLimits[0].Value));
            // The maximum is the smaller of the two positive limits. For example, board 300 and
            // EEPROM 280 give 280.
            var maximumCurrent =
                Math.Min(Convert.ToSingle(boardLimits[1].Value),
                       (float)eepromLimits[1].Value);

            return new CurrentLimitsDto(minimumCurrent, maximumCurrent);
        }

        /// <inheritdoc />
        public void SetAnalogInputVoltagePoints(EChannel channel, float[] voltages)
        {
            SetVectorFloats((int)GetChannelRegister(channel).InputStageAnalogInputVoltageVector, voltages);
        }

        /// <inheritdoc />
        public void SetAnalogInputValuePoints(EChannel channel, float[] values)
        {
             SetVectorFloats((int)GetChannelRegister(channel).InputStageAnalogInputValuesVector, values);
        }

        /// <inheritdoc />
        public void SetAnalogInputType(EChannel channel, EICC4cPwmUnitType type)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageAnalogInputUnitType, (int)type);
        }

        /// <inheritdoc />
        public EICC4cPwmUnitType GetAnalogActiveInputType(EChannel channel)
        {
            return (EICC4cPwmUnitType)GetSingleRegisterValueInt(GetChannelRegister(channel).InputStageAnalogInputActiveInputType);
        }

        /// <inheritdoc />
        public EICC4cPwmUnitType GetAnalogInputType(EChannel channel)
        {
            return (EICC4cPwmUnitType)GetSingleRegisterValueInt(GetChannelRegister(channel).InputStageAnalogInputUnitType);
        }

        /// <inheritdoc />
        public void SetLinearOutputStageCurrentLimit(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).LinearOutputStageCurrentLimit, value);
        }

        /// <inheritdoc />
        public void SetLinearOutputStageAverageLimitPeriod(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).LinearOutputStageAverageLimitPeriod, value);
        }

        /// <inheritdoc />
        public void SetLinearOutputStageAverageLimitSum(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).LinearOutputStageAverageLimitSum, value);
        }

        /// <inheritdoc />
        public void SetLinearOutputStageCooldownPeriod(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).LinearOutputStageCooldownPeriod, value);
        }

        /// <inheritdoc />
        public float GetLinearOutputStageCurrentLimit(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).LinearOutputStageCurrentLimit);
        }

        /// <inheritdoc />
        public float GetLinearOutputStageCooldownPeriod(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).LinearOutputStageCooldownPeriod);
        }

        /// <inheritdoc />
        public float GetLinearOutputStageAverageLimitSum(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).LinearOutputStageAverageLimitSum);
        }

        /// <inheritdoc />
        public float GetLinearOutputStageAverageLimitPeriod(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).LinearOutputStageAverageLimitPeriod);
        }

        /// <inheritdoc />
        public void SetLinearOutputStageOutputDisabled(EChannel channel, bool value)
        {
            SetRegisterValue(GetChannelRegister(channel).LinearOutputStageOutputDisabled, value ? 1 : 0);
        }

        /// <inheritdoc />
        public bool GetLinearOutputStageOutputDisabled(EChannel channel)
        {
            return GetSingleRegisterValueInt(GetChannelRegister(channel).LinearOutputStageOutputDisabled) == 1;
        }

        /// <inheritdoc />
        public float GetLinearOutputStageOutputCurrent(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).LinearOutputStageOutputCurrent);
        }

        /// <inheritdoc/>
        public float GetSensorTransformStageOut(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).SensorTransformStageOut);
        }

        /// <inheritdoc />
        public EExternalTriggerGpiox GetInputSignalVectorPatternExternalTriggerGpio(EChannel channel)
        {
            return
                (EExternalTriggerGpiox)
                GetSingleRegisterValueInt(GetChannelRegister(channel).InputStageVectorPatternExternalTriggerGpiox);
        }

        /// <inheritdoc />
        public void SetInputSignalVectorPatternExternalTriggerGpio(EChannel channel, EExternalTriggerGpiox gpio)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageVectorPatternExternalTriggerGpiox, (int)gpio);
        }

        /// <inheritdoc />
        public void SetAnalogInputExtrapolation(EChannel channel, EExtrapolationType extrapolation)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageAnalogInputExtrapolation, (int) extrapolation);
        }

        /// <inheritdoc />
        public EExtrapolationType GetAnalogInputExtrapolation(EChannel channel)
        {
            return (EExtrapolationType) GetSingleRegisterValueInt(GetChannelRegister(channel).InputStageAnalogInputExtrapolation);
        }

        /// <inheritdoc />
        public int GetMcuOverloadCounter()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.McuOverloadCounter);
        }

        /// <inheritdoc />
        public float GetMcuLoad()
        {
            var value = GetSingleRegisterValueBytes(EIcc4CRegisters.McuLoad);

            // A null raw value yields NaN.
            if (value.Value == null)
            {
                return float.NaN;
            }

            var intValue = Convert.ToInt32(value.Value);

            // An integer from 0 to 100 is returned directly as the load. Any other value is
            // converted from the raw boxed value as a float.
            if (intValue >= 0 && intValue <= 100)
            {
                return intValue;
            }

            return Convert.ToSingle(value.Value);
        }

        /// <inheritdoc />
        public string GetMcuTypeString()
        {
            // Reads 20 ASCII bytes and trims trailing NUL and space padding. A null or empty read
            // gives an empty string.
            var value = GetVectorBytes((int) EIcc4CRegisters.VCM_TYPE, 0, 20);
            if (value == null || value.Length <= 0)
                return String.Empty;
            return Encoding.ASCII.GetString(value).TrimEnd('\0', ' ');
        }

        /// <inheritdoc />
        public int GetVcmId()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.McuId);
        }

        /// <inheritdoc />
        public void SetMinMaxCurrentOnChannel(EChannel channel, float minimumCurrent, float maximumCurrent)
        {
            // Replaces or adds the cached limits for the channel. GetMinimumAndMaximumCurrent then
            // returns them without reading the device.
            if (_currentLimitsForChannels.ContainsKey(channel))
            {
                _currentLimitsForChannels[channel] = new CurrentLimitsDto(minimumCurrent, maximumCurrent);
            }
            else
            {
                _currentLimitsForChannels.Add(channel, new CurrentLimitsDto(minimumCurrent, maximumCurrent));
            }
        }

        /// <inheritdoc />
        public void SetInputSignalSignalGeneratorStairNumber(EChannel channel, int value)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageSignalGeneratorStairNumber, value);
        }

        /// <inheritdoc />
        public int GetInputSignalSignalGeneratorStairNumber(EChannel channel)
        {
            return GetSingleRegisterValueInt(GetChannelRegister(channel).InputStageSignalGeneratorStairNumber);
        }

        /// <inheritdoc />
        public float GetMinLimitForRedFlag(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).MinLimitForRedFlag);
        }

        /// <inheritdoc />
        public float GetMinLimitForYellowFlag(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).MinLimitForYellowFlag);
        }

        /// <inheritdoc />
        public float GetMaxLimitForYellowFlag(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).MaxLimitForYellowFlag);
        }

        /// <inheritdoc />
        public float GetMaxLimitForRedFlag(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).MaxLimitForRedFlag);
        }

        /// <inheritdoc />
        public float GetMaxLimitForScrollingFlag(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).MaxLimitForScrollingFlag);
        }

        /// <inheritdoc />
        public float GetMinLimitForScrollingFlag(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).MinLimitForScrollingFlag);
        }

        /// <inheritdoc />
        public float GetGuaranteedTemperatureMax(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).GuaranteedTemperatureMax);
        }

        /// <inheritdoc />
        public float GetGuaranteedTemperatureMin(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).GuaranteedTemperatureMin);
        }

        /// <inheritdoc />
        public void SetGuaranteedTemperatureMax(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).GuaranteedTemperatureMax, value);
        }

        /// <inheritdoc />
        public void SetGuaranteedTemperatureMin(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).GuaranteedTemperatureMin, value);
        }

        /// <inheritdoc />
        public void SetInputSignalVectorPatternRunning(EChannel[] channels, bool[] running)
        {
            // running is matched to channels by index, so it needs at least as many entries as
            // channels. One channel uses a single write; several channels use one batched write.
            if (channels.Length == 1)
            {
                SetRegisterValue(
                GetChannelRegister(channels.First()).InputStageVectorPatternRun,
                running.First() ? 1 : 0);
            }
            else
            {
                var values = new List<KeyValuePair<EIcc4CRegisters, ValueType>>();
                var index = 0;

                foreach (var channel in channels)
                {
                    values.Add(new KeyValuePair<EIcc4CRegisters, ValueType>(
                        GetChannelRegister(channel).InputStageVectorPatternRun,
                        running[index] ? 1 : 0));
                    index++;
                }

                SetMultipleRegistersValues(values.ToArray());
            }
        }

        /// <summary>
        /// Returns the remaining point count, capped at 10. For example, 25 points at messageIndex
        /// 20 give 5.
        /// </summary>
        private static int GetCurrentNumberOfPoints(int numberOfPoints, int messageIndex)
        {
            var currentNumberOfPoints = numberOfPoints - messageIndex;

            if (currentNumberOfPoints >= 10)
            {
                currentNumberOfPoints = 10;
            }

            return currentNumberOfPoints;
        }

        private bool SetPointsInSingleMessage(EChannel channel, IList<float> values, int requiredStartIndex, int currentNumberOfPoints,
            int messageIndex, int numberOfPoints)
        {
            // Converts each float to 4 bytes, reverses the byte order and packs it at valueIndex *
            // 4. The buffer holds currentNumberOfPoints * 4 bytes.
            var valuesAsBytes = new byte[currentNumberOfPoints * 4];

            for (var valueIndex = 0; valueIndex < currentNumberOfPoints; valueIndex++)
            {
                var valueAsBytes = BitConverter.GetBytes(values[messageIndex + valueIndex]);
                OptoProductModuleApiConstants.ReverseArray(valueAsBytes);
                Array.Copy(valueAsBytes, 0, valuesAsBytes, valueIndex * 4, 4);
            }

            // The destination is the channel's base offset for this pattern size, plus
            // requiredStartIndex * 4, plus messageIndex * 4. For example, requiredStartIndex 5 and
            // messageIndex 20 place the chunk 100 bytes past the channel base.
            return SetVpmBytes(GetChannelRegister(channel).GetVpmMemoryIndex(numberOfPoints) + requiredStartIndex * 4 + GetMessageOffset(messageIndex),
                    valuesAsBytes);
        }

        private int GetMessageOffset(int messageIndex)
        {
            return messageIndex * 4;
        }

        private bool SetVpmBytes(int index, byte[] inputBytes)
        {
            return SetVectorBytes((int) EIcc4CRegisters.VectorPatternMemory, index, inputBytes);
        }

        /// <inheritdoc />
        public void SetInputSignalStageSystem(EChannel channel, EInputSignalStageSystem system)
        {
            // Maps the enum to the channel's system id for that input system. An enum value not
            // listed here writes nothing.
            switch (system)
            {
                case EInputSignalStageSystem.StaticInput: SetRegisterValue(GetChannelRegister(channel).InputSignalStageSystem, (int) GetChannelRegister(channel).InputStageStaticInputId ); break;
                case EInputSignalStageSystem.SignalGenerator: SetRegisterValue(GetChannelRegister(channel).InputSignalStageSystem, (int) GetChannelRegister(channel).InputStageSignalGeneratorId); break;
                case EInputSignalStageSystem.VectorPattern: SetRegisterValue(GetChannelRegister(channel).InputSignalStageSystem, (int) GetChannelRegister(channel).InputStageVectorPatternId); break;
                case EInputSignalStageSystem.AnalogInput: SetRegisterValue(GetChannelRegister(channel).InputSignalStageSystem, (int) GetChannelRegister(channel).InputStageAnalogInputId); break;
            }
        }

        /// <inheritdoc />
        public float ReadDeviceTemperature(EChannel channel)
        {
            // Device temperature is read after making the channel active, under the same lock as
            // the EEPROM getters.
            return GetValueWithLock(
                channel,
                () => GetSingleRegisterValueFloat(EIcc4CRegisters.DeviceTemperature));
        }

        /// <summary>
        /// Holds _activeChannelLock while it switches the active channel and runs the read, so the
        /// read sees the requested channel. Nested calls on the same thread do not deadlock because
        /// C# locks are reentrant.
        /// </summary>
        private TType GetValueWithLock<TType>(EChannel channel, Func<TType> getFunc)
        {
            lock (_activeChannelLock)
            {
                ChangeActiveChannel(channel);

                return getFunc.Invoke();
            }
        }

        /// <summary>
        /// Write counterpart of GetValueWithLock. setFunc runs after the channel switch and before
        /// the lock is released.
        /// </summary>
        private void SetValueWithLock(EChannel channel, Action setFunc)
        {
            lock (_activeChannelLock)
            {
                ChangeActiveChannel(channel);

                setFunc.Invoke();
            }
        }

        /// <summary>
        /// Searches the four channel maps in order and returns the first one whose IsCorrectChannel
        /// accepts the channel, or null if none does.
        /// </summary>
        private IIcc4CPwmRegisters GetChannelRegister(EChannel channel)
        {
            return _channelRegisters.FirstOrDefault(channelRegisters => channelRegisters.IsCorrectChannel(channel));
        }

        /// <inheritdoc />
        public void SetDefaultState(int value)
        {
            SetRegisterValue(EIcc4CRegisters.MiscFeaturesSetDefaultState, value);
        }

        /// <inheritdoc />
        public void TransformMatrix(EIcc4CRegisters register, float[] matrix, EChannel channel)
        {
            // The matrix must have exactly 16 floats. Any other length throws before anything is
            // written.
            var length = 16;
            if (matrix.Length != length)
            {
                throw new ArgumentOutOfRangeException("matrix", $"The length of the matrix must be {length}");
            }

            // The 64 big-endian bytes are grouped by position into chunks of ChunkSize bytes. The
            // last chunk is shorter when 64 is not a multiple of ChunkSize.
            var bytes = GetBytes(matrix).Select((s, i) => new { Value = s, Index = i })
                 .GroupBy(x => x.Index / Icc4CPwmModuleSdkConstants.ChunkSize)
                 .Select(grp => grp.Select(x => x.Value).ToArray()).ToArray();

            for (var index = 0; index < bytes.Length; index++)
            {
                // Chunk k is written at byte offset k * ChunkSize of the target register's vector.
                SetVectorBytes((int) register, index * Icc4CPwmModuleSdkConstants.ChunkSize, bytes[index]);
            }

            // When device receive new values for a new matrix, it only updates the desired source
            // stage in the matrix, but it does not start using it until the correspondant matrix
            // is enabled. As more than one matrix might be used we keep the SDK stateless. Therefore,
            // every time a matrix is configured SDK has to enable it.
            SetOutputConditioningStage(channel, register);
        }

        public void SetOutputConditioningStage(EChannel channel, EIcc4CRegisters targetedStage)
        {
            // Shifting the register id right by 8 keeps its upper bits as the system id. For
            // example, a register id of 0x0312 gives system 3.
            var system = ((int)targetedStage >> 8);  // extract the system from the stage
            SetRegisterValue(GetChannelRegister(channel).OutputConditioningStageSystem, system);
        }

        /// <inheritdoc />
        public void SetInputSignalSignalGeneratorSettlingDelay(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageSignalGeneratorSettlingDelay, value);
        }

        /// <inheritdoc />
        public float GetInputSignalSignalGeneratorSettlingDelay(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageSignalGeneratorSettlingDelay);
        }

        /// <summary>
        /// Joins the 4 bytes of each float in big-endian order, in the order the floats are given.
        /// </summary>
        private List<byte> GetBytes(float[] values)
        {
            var valueBytes = new List<byte>();
            foreach (var value in values)
            {
                byte[] newBytes = BitConverter.GetBytes(value);
                ReverseArray(newBytes);
                valueBytes.AddRange(newBytes);
            }

            return valueBytes;
        }

        /// <summary>
        /// Reverses the bytes in place only on a little-endian host. BitConverter output then
        /// always ends up in big-endian order.
        /// </summary>
        protected void ReverseArray(byte[] registerValue)
        {
            if (BitConverter.IsLittleEndian)
                Array.Reverse(registerValue);
        }

        /// <inheritdoc />
        public float GetNormalisedHallSensor(ESensor sensor)
        {
            return GetSingleRegisterValueFloat(GetSensorRegister(sensor).NormalisedHallSensor);
        }

        /// <inheritdoc />
        public float GetRawHallSensor(ESensor sensor)
        {
            return GetSingleRegisterValueFloat(GetSensorRegister(sensor).RawHallSensor);
        }

        /// <inheritdoc />
        public void EnableSensorReadout(bool enable)
        {
            // Writes 1 to enable Hall sensor readout and 0 to disable it.
            SetRegisterValue(EIcc4CRegisters.EnableHallSensorReadout, enable ? 1 : 0);
        }

        /// <inheritdoc />
        public void SensorInit()
        {
            SetRegisterValue(EIcc4CRegisters.HallFeedbackSensorInit, 1);
        }

        /// <inheritdoc />
        public ISensorRegisters GetSensorRegister(ESensor sensor)
        {
            // Returns the first sensor map whose GetSensor equals the argument, or null if none
            // does.
            return SensorsRegisters.FirstOrDefault(register => register.GetSensor == sensor);
        }

        /// <inheritdoc />
        public void SetNormalisedHallSensor(ESensor sensor, float value)
        {
            SetRegisterValue(GetSensorRegister(sensor).NormalisedHallSensor, value);
        }

        /// <inheritdoc />
        public void SetLinearizationCoefficients(ESensor sensor, float c, float d1, float d2, float d3, float d4, float e)
        {
            // Writes the six coefficients one at a time, looking up the sensor map again for each
            // write.
            SetRegisterValue(GetSensorRegister(sensor).LinearizationCSensor, c);
            SetRegisterValue(GetSensorRegister(sensor).LinearizationD1Sensor, d1);
            SetRegisterValue(GetSensorRegister(sensor).LinearizationD2Sensor, d2);
            SetRegisterValue(GetSensorRegister(sensor).LinearizationD3Sensor, d3);
            SetRegisterValue(GetSensorRegister(sensor).LinearizationD4Sensor, d4);
            SetRegisterValue(GetSensorRegister(sensor).LinearizationESensor, e);
        }

        /// <inheritdoc />
        public void SetPidMinMaxOutputFeedbackOnChannel(EChannel channel, float min, float max)
        {
            SetRegisterValue(GetChannelRegister(channel).PidMinimumOutputChannel, min);
            SetRegisterValue(GetChannelRegister(channel).PidMaximumOutputChannel, max);
        }

        /// <inheritdoc />
        public void SetPidGainsOnChannel(EChannel channel, float kp, float ki, float kd)
        {
            SetRegisterValue(GetChannelRegister(channel).PidPGainChannel, kp);
            SetRegisterValue(GetChannelRegister(channel).PidIGainChannel, ki);
            SetRegisterValue(GetChannelRegister(channel).PidDGainChannel, kd);
        }

        /// <inheritdoc />
        public void SetPidFilterCutOffFrequencyOnChannel(EChannel channel, float frequency)
        {
            SetRegisterValue(GetChannelRegister(channel).PidCutOffFrequencyChannel, frequency);
        }

        /// <inheritdoc />
        public void SetPidAsControlMode(EChannel channel, int enable)
        {
            // The integer is written as given, so the caller chooses its encoding.
            SetRegisterValue(GetChannelRegister(channel).PidEnableGainSchedulingChannel, enable);
        }

        /// <inheritdoc />
        public float GetStageOutput(ESignalFlowPath path, EStage stage, EChannel channel)
        {
            // The stage number is ChannelOffset * channel + PathOffset * path + stage. Numbers
            // below StageRegisterNumber are shifted by StageOutputId, then a fixed base is added
            // to form the register id.
            var stageNumber = Icc4CPwmModuleSdkConstants.ChannelOffset * (int)channel + Icc4CPwmModuleSdkConstants.PathOffset * (int)path + (int)stage;
            if (stageNumber < Icc4CPwmModuleSdkConstants.StageRegisterNumber)
            {
                stageNumber = Icc4CPwmModuleSdkConstants.StageOutputId + stageNumber;
            }
            var stageSFPRegisterNumber = 16384 + stageNumber;
            var value = GetSingleRegisterValueBytes((EIcc4CRegisters)stageSFPRegisterNumber).Value;
            // The raw 32-bit value is reinterpreted bit for bit as a float rather than converted
            // numerically. A null value yields NaN.
            return value == null ? float.NaN : BitConverter.Int32BitsToSingle((int)value);
        }

        /// <inheritdoc />
        public byte[] GetValue(int registerId)
        {
            // The raw response carries the payload length in byte 3 and the payload from byte 4
            // on. For example, a length byte of 4 copies bytes 4 through 7.
            var fullValue = GetRegisterValue(registerId);
            var value = new byte[fullValue[3]];
            Array.Copy(fullValue, 4, value, 0, value.Length);
            return value;
        }

        /// <inheritdoc />
        public bool SetValue(int registerId, ValueType value)
        {
            return SetRegisterValue(registerId, value);
        }

        /// <inheritdoc />
        public bool SetVector(int registerId, int index, byte[] vector)
        {
            // Writes in 32-byte messages at index, index + 32 and so on, so 70 bytes go out as 32,
            // 32 and 6. The first failed message stops the loop and returns false, and an empty
            // vector returns true without writing.
            const int bytesPerMessage = 32;
            for (var msgIdx = 0; msgIdx < vector.Length; msgIdx += bytesPerMessage)
            {
                var msgVector = vector.Skip(msgIdx).Take(bytesPerMessage).ToArray();
                if (!SetVectorBytes(registerId, msgIdx + index, msgVector))
                {
                    return false;
                }
            }
            return true;
        }

        /// <inheritdoc />
        public byte[] GetVector(int registerId, int index, int count)
        {
            var responseBytes = new List<byte>();

            const int bytesPerMessage = 32;

            // Reads in chunks of up to 32 bytes. For example, a count of 70 requests 32, 32 and 6
            // bytes at index, index + 32 and index + 64, joined in order.
            for (var msgIdx = 0; msgIdx < count; msgIdx += bytesPerMessage)
            {
                responseBytes.AddRange(GetVectorBytes(registerId, index + msgIdx, Math.Min(bytesPerMessage, count - msgIdx), false));
            }

            return responseBytes.ToArray();
        }

        /// <inheritdoc />
        public float GetInputSignalSignalGeneratorTriggerTimeShift(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageSignalGeneratorTriggerTimeShift);
        }

        /// <inheritdoc />
        public void SetInputSignalSignalGeneratorTriggerTimeShift(EChannel channel, float value)
        {
            SetRegisterValue(GetChannelRegister(channel).InputStageSignalGeneratorTriggerTimeShift, value);
        }

        /// <inheritdoc />
        public float GetInputSignalSignalGeneratorTriggerDutyCycle(EChannel channel)
        {
            return GetSingleRegisterValueFloat(GetChannelRegister(channel).InputStageSignalGeneratorTriggerDutyCycle);
        }

        /// <inheritdoc />
        public void SetInputSignalSignalGeneratorTriggerDutyCycle(EChannel channel, float value)
        {
            // Both ends of the range are allowed: 0.0 and 1.0 are written, while 1.01 throws
            // before any write.
            if (value < 0.0f || value > 1.0f)
            {
                throw new ArgumentOutOfRangeException("value", "Value has to be in range <0.0,1.0>");
            }
            SetRegisterValue(GetChannelRegister(channel).InputStageSignalGeneratorTriggerDutyCycle, value);
        }

        /// <inheritdoc />
        public EUsbpdPrefferedProfile GetUsbpdPrefferedProfile()
        {
            return (EUsbpdPrefferedProfile)GetSingleRegisterValueInt(EIcc4CRegisters.BoardEepromAutoconfig);
        }

        /// <inheritdoc />
        public void SetUsbpdPrefferedProfile(EUsbpdPrefferedProfile profile)
        {
            UnlockBoardEepromWriting();
            SetRegisterValue(EIcc4CRegisters.BoardEepromAutoconfig, (int)profile);
            LockBoardEepromWriting();
        }

        /// <inheritdoc/>
        public void SetBoardEepromValue(int registerId, ValueType value)
        {
            // Board EEPROM write for any register id, using the same unlock, write, lock sequence
            // as the named setters.
            UnlockBoardEepromWriting();
            SetRegisterValue(registerId, value);
            LockBoardEepromWriting();
        }

        /// <inheritdoc />
        public int GetXprControlFrameRate()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.XprControlFrameRate);
        }

        /// <inheritdoc />
        public void SetXprControlFrameRate(int value)
        {
            SetRegisterValue(EIcc4CRegisters.XprControlFrameRate, value);
        }

        /// <inheritdoc />
        public int GetXprControlWaveformShape()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.XprControlWaveformShape);
        }

        /// <inheritdoc />
        public void SetXprControlWaveformShape(int value)
        {
            SetRegisterValue(EIcc4CRegisters.XprControlWaveformShape, value);
        }

        /// <inheritdoc />
        public int GetXprControlStatus()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.XprControlStatus);
        }

        /// <inheritdoc />
        public void SetXprControlStatus(int value)
        {
            SetRegisterValue(EIcc4CRegisters.XprControlStatus, value);
        }

        /// <inheritdoc />
        public EXprDeviceModel GetXprControlDeviceModel()
        {
            return (EXprDeviceModel)GetSingleRegisterValueInt(EIcc4CRegisters.XprControlDeviceModel);
        }

        /// <inheritdoc />
        public int GetXprControlVpuLength()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.XprControlVpuLength);
        }

        /// <inheritdoc />
        public float GetXprControlVpuSampling()
        {
            // The integer register value is widened to float on return.
            return GetSingleRegisterValueInt(EIcc4CRegisters.XprControlVpuSampling);
        }

        /// <inheritdoc />
        public void SetXprControlActiveChannel(int value)
        {
            SetRegisterValue(EIcc4CRegisters.XprControlActiveChannel, value);
        }

        /// <inheritdoc />
        public int GetXprControlActiveChannel()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.XprControlActiveChannel);
        }

        /// <inheritdoc />
        public int GetXprControlSupportedFrameRatesCount()
        {
            return GetSingleRegisterValueInt(EIcc4CRegisters.XprControlSupportedFrameRatesCount);
        }

        /// <inheritdoc />
        public float[] GetXprControlReferenceSignalChannel0(int length)
        {
            var values = new List<float>();
            for (int i = 0; i < length; i++)
            {
                // Reads one float per request, passing i * 4 as the byte offset. The method
                // therefore sends length requests in all.
                values.AddRange(GetVectorFloats((int)EIcc4CRegisters.XprControlReferenceSignalChannel0, 1, i * 4));
            }
            return values.ToArray();
        }

        /// <inheritdoc />
        public float[] GetXprControlReferenceSignalChannel1(int length)
        {
            var values = new List<float>();
            for (int i = 0; i < length; i++)
            {
                values.AddRange(GetVectorFloats((int)EIcc4CRegisters.XprControlReferenceSignalChannel1, 1, i * 4));
            }
            return values.ToArray();
        }

        /// <inheritdoc />
        public float[] GetXprControlSupportedFrameRates(int count)
        {
            // Reads count floats in one call, unlike the reference signal getters, which read one
            // float per request.
            return GetVectorFloats((int)EIcc4CRegisters.XprControlSupportedFrameRate, count);
        }

        /// <inheritdoc />
        public float GetMinUfeVoltageIris()
        {
            return GetSingleRegisterValueFloat(EIcc4CRegisters.BoardEepromPsTempHyst);
        }

        /// <inheritdoc />
        public float GetMaxUfeVoltageIris()
        {
            return GetSingleRegisterValueFloat(EIcc4CRegisters.BoardEepromPsTempLimit);
        }

        /// <inheritdoc />
        IDeviceErrorState[] IIcc4CPwmDeviceTransporter.GetDeviceErrorStates()
        {
            // These explicit interface members forward to the base-class methods of the same name,
            // so the interface exposes them unchanged.
            return GetDeviceErrorStates();
        }

        /// <inheritdoc />
        void IIcc4CPwmDeviceTransporter.ResetErrorFlags()
        {
            ResetErrorFlags();
        }

        /// <inheritdoc />
        bool IIcc4CPwmDeviceTransporter.GoToDfuMode()
        {
            return GoToDfuMode();
        }

        /// <inheritdoc />
        bool IIcc4CPwmDeviceTransporter.ChangeModeToPro()
        {
            return ChangeModeToPro();
        }

        /// <inheritdoc />
        bool IIcc4CPwmDeviceTransporter.ChangeModeToSimple()
        {
            return ChangeModeToSimple();
        }

        /// <inheritdoc />
        int IIcc4CPwmDeviceTransporter.GetBoardFirmwareId()
        {
            return GetBoardFirmwareId();
        }

        /// <inheritdoc />
        int IIcc4CPwmDeviceTransporter.GetBoardFirmwareBranch()
        {
            return GetBoardFirmwareBranch();
        }

        /// <inheritdoc />
        char IIcc4CPwmDeviceTransporter.GetBoardFirmwareType()
        {
            return GetBoardFirmwareType();
        }

        /// <inheritdoc />
        int IIcc4CPwmDeviceTransporter.GetBoardFirmwareMajorVersion()
        {
            return GetBoardFirmwareMajorVersion();
        }

        /// <inheritdoc />
        int IIcc4CPwmDeviceTransporter.GetBoardFirmwareMinorVersion()
        {
            return GetBoardFirmwareMinorVersion();
        }

        /// <inheritdoc />
        int IIcc4CPwmDeviceTransporter.GetBoardFirmwareRevisionVersion()
        {
            return GetBoardFirmwareRevisionVersion();
        }

        /// <inheritdoc />
        int IIcc4CPwmDeviceTransporter.GetBoardFirmwareBuildVersion()
        {
            return GetBoardFirmwareBuildVersion();
        }

        /// <inheritdoc />
        string IIcc4CPwmDeviceTransporter.GetFirmwareSerialNumber()
        {
            return GetFirmwareSerialNumber();
        }

        /// <inheritdoc />
        string IIcc4CPwmDeviceTransporter.GetGitHeadSha1()
        {
            return GetGitHeadSha1();
        }

        /// <inheritdoc />
        bool IIcc4CPwmDeviceTransporter.LoadSnapshot(int snapshotNumber)
        {
            return LoadSnapshot(snapshotNumber);
        }

        /// <inheritdoc />
        bool IIcc4CPwmDeviceTransporter.SaveSnapshot(int snapshotNumber)
        {
            return SaveSnapshot(snapshotNumber);
        }
    }
}
