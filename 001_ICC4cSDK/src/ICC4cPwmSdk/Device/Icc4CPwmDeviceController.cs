/*
 * Wraps a board transporter and presents it as one device controller, while tracking which
 * attached product occupies which output channels. Nearly every public method forwards a single
 * call to the transporter picked in the constructor: the hardware transporter, or a dummy one in
 * development mode. AssignProducts reads the device type of each scanned channel and turns it into
 * a ProductProperties through GetProductOnChannel and a chain of serial-number and type
 * corrections. It then enables the output stage of each found channel and records the product in a
 * dictionary. GetChannels, GetProductProperties and SafelyRemoveProduct read and change that
 * dictionary under a lock on the dictionary itself, and ProductTypesList is rebuilt from its keys
 * after each change. The subtype checks IsEcc, IsIcc1C and IsIris decide whether the board is
 * scanned as one channel or as four.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeneralModuleCore.Device;
using GeneralModuleCore.Device.Errors;
using GeneralModuleCore.Device.Properties;
using ICC4cPwmSdk.Device.Errors;
using ICC4cPwmSdk.Device.Properties;
using ICC4cPwmSdk.Device.Registers;
using ICC4cPwmSdk.Device.Registers.SensorRegisters;
using ICC4cPwmSdk.Dtos;
using ICC4cPwmSdk.Services;
using ICC4cPwmSdk.Utils;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;
using EChannel = ICC4cPwmSdk.Dtos.EChannel;

namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Implements the controller interfaces on top of AbstractDeviceController. The inherited
    /// _transporter field is set once in the constructor and never replaced, so every wrapper below
    /// talks to that same transporter instance.
    /// </summary>
    public class Icc4CPwmDeviceController : AbstractDeviceController<IIcc4CPwmDeviceTransporter>, IIcc4CPwmDeviceController,
        ISpecificZendalinDeviceController
    {
        /// <summary>
        ///     Electronic property
        /// </summary>
        public ElectronicProperties ElectronicsType { get; }

        /// <summary>
        ///     Dictionary with the product type and the channels where the producty is connected to
        /// </summary>
        private Dictionary<ProductProperties, List<EChannel>> _channelProductDictionary =
            new Dictionary<ProductProperties, List<EChannel>>();

        /// <summary>
        ///     Products detected in a device
        /// </summary>
        public ProductProperties[] ProductTypesList { get; private set; }

        public ISensorRegisters[] SensorsRegisters { private get; set; }

        /// <summary>
        /// Service for translation the device types with specia cases
        /// </summary>
        private IDeviceTypeTranslatorService _deviceTypeTranslatorService;

        /// <summary>
        /// Maps an unambiguous serial number, such as an INVALIDSN one, to a caller-chosen product
        /// type. SetUnknownProductType fills it, and HandleUnknownProductTypeOverride reads it
        /// during product detection. It is not guarded by the dictionary lock, and entries are
        /// never removed.
        /// </summary>
        private readonly Dictionary<string, string> _unknownProductTypeOverrides = new Dictionary<string, string>();

        /// <summary>
        /// Picks the transporter and initialises the state that the product-tracking methods rely
        /// on. In development mode isEthernetConnection is not used, because the dummy transporter
        /// takes no arguments.
        /// </summary>
        public Icc4CPwmDeviceController(ElectronicProperties electronicProperties, bool isEthernetConnection)
        {
            // The development flag is a static constant, so every controller created in the same
            // process uses the same kind of transporter.
            if (!Icc4CPwmModuleSdkConstants.IsDevelopment)
            {
                _transporter = new Icc4CPwmDeviceTransporter(isEthernetConnection);
            }
            else
            {
                _transporter = new DummyIcc4CPwmTransporter();
            }

            // The translator turns raw connected-device enums into product type strings. It is
            // needed by both GetProductOnChannel and HandleMissRecognizedTypes.
            _deviceTypeTranslatorService = new DeviceTypeTranslatorService();
            ElectronicsType = electronicProperties;
            // Starts as an empty array rather than null, so callers can enumerate it before the
            // first AssignProducts call.
            ProductTypesList = new ProductProperties[] { };
        }

        /// <summary>
        /// Returns the channel list stored in the dictionary, not a copy, so a caller that changes
        /// the list changes the tracked assignment. A product that was never assigned, or was
        /// already removed, causes an ArgumentException instead of a KeyNotFoundException.
        /// </summary>
        public List<EChannel> GetChannels(ProductProperties product)
        {
            // Takes the same lock as AssignProducts and SafelyRemoveProduct, so a lookup never
            // sees the dictionary while a rescan is halfway through.
            lock (_channelProductDictionary)
            {
                if (!_channelProductDictionary.ContainsKey(product))
                {
                    throw new ArgumentException("Product does not exist on the channel");
                }

                return _channelProductDictionary[product];
            }
        }

        /// <summary>
        /// Answers from the transporter, so the result reflects the connection the transporter was
        /// built for, not the constructor argument directly.
        /// </summary>
        public bool IsEthernet()
        {
            return _transporter.IsEthernet();
        }

        #region Wrapper functions

        /// <summary>
        /// From here on most methods forward straight to the transporter with unchanged arguments
        /// and results. The controller adds no validation, caching or locking, so range checks,
        /// exceptions and return codes all come from the transporter.
        /// </summary>
        public byte[] GetDeviceEepromBytes(EChannel channel, int index, int length)
        {
            return _transporter.GetDeviceEepromBytes(channel, index, length);
        }

        public void SetInputSignalStageSystem(EChannel channel, EInputSignalStageSystem system)
        {
            _transporter.SetInputSignalStageSystem(channel, system);
        }

        public EInputSignalStageSystem GetInputSignalStageSystem(EChannel channel)
        {
            return _transporter.GetInputSignalStageSystem(channel);
        }

        public void SetInputSignalStaticInputCurrent(EChannel channel, float value)
        {
            _transporter.SetInputSignalStaticInputCurrent(channel, value);
        }

        public float GetInputSignalStaticInputCurrent(EChannel channel)
        {
            return _transporter.GetInputSignalStaticInputCurrent(channel);
        }

        public float GetLensCompensationOutputCurrent(EChannel channel)
        {
            return _transporter.GetLensCompensationOutputCurrent(channel);
        }

        public float GetLensCompensationOutputDiopter(EChannel channel)
        {
            return _transporter.GetLensCompensationOutputDiopter(channel);
        }

        /// <summary>
        /// The two arrays are passed through as given. Any pairing of each channel with its running
        /// flag, and any length check, is left to the transporter.
        /// </summary>
        public void SetInputSignalVectorPatternRunning(EChannel[] channels, bool[] running)
        {
            _transporter.SetInputSignalVectorPatternRunning(channels, running);
        }

        public bool[] GetInputSignalVectorPatternRunning(EChannel[] channels)
        {
            return _transporter.GetInputSignalVectorPatternRunning(channels);
        }

        public void SetInputSignalVectorPatternUnitType(EChannel channel, EICC4cPwmUnitType unitType)
        {
            _transporter.SetInputSignalVectorPatternUnitType(channel, unitType);
        }

        public void SetInputSignalVectorPatternSamplingFrequency(EChannel channel, float samplingFrequency)
        {
            _transporter.SetInputSignalVectorPatternSamplingFrequency(channel, samplingFrequency);
        }

        /// <summary>
        /// The start index and the second-part flag are forwarded unchanged. Splitting a long
        /// pattern into parts is the caller's job.
        /// </summary>
        public void SetInputSignalVectorPatternValues(EChannel channel, IList<float> values, int requiredStartIndex,
            bool isSecondPart)
        {
            _transporter.SetInputSignalVectorPatternValues(channel, values, requiredStartIndex, isSecondPart);
        }

        public void ReparseDeviceEeprom(EChannel channel)
        {
            _transporter.ReparseDeviceEeprom(channel);
        }

        /// <summary>
        /// EEPROM lock, unlock and write are three separate forwards. This controller enforces no
        /// order among them, so the caller must sequence them as the device expects.
        /// </summary>
        public void LockDeviceEepromWriting(EChannel channel)
        {
            _transporter.LockDeviceEepromWriting(channel);
        }

        public void UnlockDeviceEepromWriting(EChannel channel)
        {
            _transporter.UnlockDeviceEepromWriting(channel);
        }

        public void SetDeviceEepromBytes(EChannel channel, int index, byte[] bytes)
        {
            _transporter.SetDeviceEepromBytes(channel, index, bytes);
        }

        public float GetDeviceTemperatureThreshold(EChannel channel)
        {
            return _transporter.GetDeviceTemperatureThreshold(channel);
        }

        public void SetDeviceTemperatureThreshold(EChannel channel, float temperatureThreshold)
        {
            _transporter.SetDeviceTemperatureThreshold(channel, temperatureThreshold);
        }

        /// <summary>
        /// The board output, board power and MCU temperature groups each pair a threshold getter
        /// and setter with a live reading. They take no channel because they refer to the board
        /// itself.
        /// </summary>
        public float GetBoardOutputTemperatureThreshold()
        {
            return _transporter.GetBoardOutputTemperatureThreshold();
        }

        public void SetBoardOutputTemperatureThreshold(float temperatureThreshold)
        {
            _transporter.SetBoardOutputTemperatureThreshold(temperatureThreshold);
        }

        public float ReadBoardOutputTemperature()
        {
            return _transporter.ReadBoardOutputTemperature();
        }

        public float GetBoardPowerTemperatureThreshold()
        {
            return _transporter.GetBoardPowerTemperatureThreshold();
        }

        public void SetBoardPowerTemperatureThreshold(float temperatureThreshold)
        {
            _transporter.SetBoardPowerTemperatureThreshold(temperatureThreshold);
        }

        public float ReadBoardPowerTemperature()
        {
            return _transporter.ReadBoardPowerTemperature();
        }

        public float ReadMcuTemperature()
        {
            return _transporter.ReadMcuTemperature();
        }

        public float GetMcuTemperatureThreshold()
        {
            return _transporter.GetMcuTemperatureThreshold();
        }

        public void SetMcuTemperatureThreshold(float temperatureThreshold)
        {
            _transporter.SetMcuTemperatureThreshold(temperatureThreshold);
        }

        public void SetInputSignalStaticInputFocalPower(EChannel channel, float value)
        {
            _transporter.SetInputSignalStaticInputFocalPower(channel, value);
        }

        public float GetInputSignalStaticInputFocalPower(EChannel channel)
        {
            return _transporter.GetInputSignalStaticInputFocalPower(channel);
        }

        public void SetInputSignalSignalGeneratorRunning(EChannel channel, bool value)
        {
            _transporter.SetInputSignalSignalGeneratorRunning(channel, value);
        }

        public SignalGeneratorParametersDto GetSignalGeneratorParameters(EChannel channel)
        {
            return _transporter.GetSignalGeneratorParameters(channel);
        }

        public void SetInputSignalSignalGeneratorUnit(EChannel channel, EICC4cPwmUnitType unitType)
        {
            _transporter.SetInputSignalSignalGeneratorUnit(channel, unitType);
        }

        public void SetInputSignalSignalGeneratorAmplitude(EChannel channel, float value)
        {
            _transporter.SetInputSignalSignalGeneratorAmplitude(channel, value);
        }

        public void SetInputSignalSignalGeneratorFrequency(EChannel channel, float value)
        {
            _transporter.SetInputSignalSignalGeneratorFrequency(channel, value);
        }

        public void SetInputSignalSignalGeneratorOffset(EChannel channel, float value)
        {
            _transporter.SetInputSignalSignalGeneratorOffset(channel, value);
        }

        public void SetInputSignalSignalGeneratorPhaseDelay(EChannel channel, float value)
        {
            _transporter.SetInputSignalSignalGeneratorPhaseDelay(channel, value);
        }

        public void SetInputSignalSignalGeneratorShape(EChannel channel, ESignalGeneratorShape value)
        {
            _transporter.SetInputSignalSignalGeneratorShape(channel, value);
        }

        /// <summary>
        /// Writes a whole parameter DTO in one call, in contrast to the individual generator
        /// setters above that change one field each.
        /// </summary>
        public void SetSignalGeneratorParameters(EChannel channel, SignalGeneratorParametersDto parameters)
        {
            _transporter.SetSignalGeneratorParameters(channel, parameters);
        }

        public void SetInputConditioningOffsetAndScaleOffset(EChannel channel, float offset)
        {
            _transporter.SetInputConditioningOffsetAndScaleOffset(channel, offset);
        }

        public void SetInputConditioningOffsetAndScaleScale(EChannel channel, float scale)
        {
            _transporter.SetInputConditioningOffsetAndScaleScale(channel, scale);
        }

        public float GetInputConditioningOffsetAndScaleOffset(EChannel channel)
        {
            return _transporter.GetInputConditioningOffsetAndScaleOffset(channel);
        }

        public float GetInputConditioningOffsetAndScaleScale(EChannel channel)
        {
            return _transporter.GetInputConditioningOffsetAndScaleScale(channel);
        }

        public EIcc4cControlModeSystems GetControlModeStageSystem(EChannel channel)
        {
            return _transporter.GetControlModeStageSystem(channel);
        }

        public void SetControlModeStageSystem(EChannel channel, EIcc4cControlModeSystems system)
        {
            _transporter.SetControlModeStageSystem(channel, system);
        }

        /// <summary>
        /// The six firmware version getters are combined by GetElectronicProperties into a single
        /// version string.
        /// </summary>
        public int GetBoardFirmwareBuildVersion()
        {
            return _transporter.GetBoardFirmwareBuildVersion();
        }

        /// <summary>
        /// Returns what the transporter reports. GetElectronicSerialNumber further down is a
        /// separate transporter call.
        /// </summary>
        public string GetFirmwareSerialNumber()
        {
            return _transporter.GetFirmwareSerialNumber();
        }

        public string GetGitHeadSha1()
        {
            return _transporter.GetGitHeadSha1();
        }

        public float ReadDeviceTemperature(EChannel channel)
        {
            return _transporter.ReadDeviceTemperature(channel);
        }

        public int GetBoardFirmwareId()
        {
            return _transporter.GetBoardFirmwareId();
        }

        public int GetBoardFirmwareBranch()
        {
            return _transporter.GetBoardFirmwareBranch();
        }

        public char GetBoardFirmwareType()
        {
            return _transporter.GetBoardFirmwareType();
        }

        public int GetBoardFirmwareMajorVersion()
        {
            return _transporter.GetBoardFirmwareMajorVersion();
        }

        public int GetBoardFirmwareMinorVersion()
        {
            return _transporter.GetBoardFirmwareMinorVersion();
        }

        public int GetBoardFirmwareRevisionVersion()
        {
            return _transporter.GetBoardFirmwareRevisionVersion();
        }

        /// <summary>
        /// Exact, case-sensitive comparison against the subtype string of the electronics passed to
        /// the constructor. No device call is made, so the result never changes for the life of the
        /// controller.
        /// </summary>
        public bool IsEcc()
        {
            return ElectronicsType.Type.SubType == "ECC-1C";
        }

        /// <summary>
        /// Returns a list of 4 booleans. Each boolean represents one of the 4 channels.
        /// When the boolean is true, then the channel is active in auto detect. Otherwise the channel is deactivated.
        /// </summary>
        public List<bool> GetAutoDetectEnabledList()
        {
            // The ECC board is handled as having a single channel that is always enabled, so no
            // mask is read from the device.
            if (IsEcc())
                return new List<bool> {true};

            // Bit i of the device-detect mask stands for channel i. Only the lowest four bits are
            // examined.
            var mask = GetDeviceDetectChannelMask();
            var result = new List<bool>();
            // Example: a mask of 10 (binary 1010) yields false, true, false, true, so channels 1
            // and 3 are enabled. Higher bits are ignored.
            for (var i = 0; i < 4; i++)
            {
                result.Add((mask & (1 << i)) != 0);
            }

            return result;
        }

        public void SetAutoDetectEnabled(List<bool> channels)
        {
            // Returns silently on ECC, so the caller gets no error and the board keeps its current
            // mask.
            if (IsEcc()) return; // do never write DeviceConnectChecker on ECC

            // Requires exactly four entries, one per channel index 0 to 3. A null list throws a
            // NullReferenceException at Count, not this ArgumentException.
            if (channels.Count != 4)
            {
                throw new ArgumentException("There has to be boolean value specified for each available channel. (Number of channels is 4)");
            }
            // Example: true, false, true, true gives 1 | 4 | 8 = 13. This is the inverse of
            // GetAutoDetectEnabledList for the lowest four bits.
            var mask = 0;
            for (var i = 0; i < 4; i++)
            {
                mask |= (channels[i] ? 1 : 0) << i;
            }

            // Overwrites the whole mask, so any bits above bit 3 that were set on the device are
            // cleared.
            SetDeviceDetectChannelMask(mask);
        }

        public float[] GetAnalogInputValuePoints(EChannel channel, int count)
        {
            return _transporter.GetAnalogInputValuePoints(channel, count);
        }

        public float[] GetAnalogInputVoltagePoints(EChannel channel, int count)
        {
            return _transporter.GetAnalogInputVoltagePoints(channel, count);
        }

        /// <summary>
        /// Rescans channels and rebuilds the product-to-channel map. With periodic false, every
        /// channel is scanned. With periodic true on a four-channel board, only the channels
        /// enabled in the device-detect mask are scanned, so disabled channels keep their current
        /// assignment.
        /// </summary>
        public void AssignProducts(bool periodic)
        {
            // Single-channel boards (ECC, ICC-1C and Iris through IsIcc1C) only ever scan
            // Channel0, and the periodic branch below does not apply to them.
            var detectEnabledList = IsEcc() || IsIcc1C()
                ? new  EChannel[] {EChannel.Channel0}
                : new EChannel[] {EChannel.Channel0, EChannel.Channel1, EChannel.Channel2, EChannel.Channel3};
            // Periodic scans on four-channel boards narrow the list to the auto-detect channels.
            // If none are enabled the list becomes empty, and the loop below adds nothing.
            if (periodic && !IsEcc() && !IsIcc1C())
            {
                // Example: an enabled list of false, true, true, false produces Channel1 and
                // Channel2. Each position index is cast directly to EChannel, which assumes that
                // Channel0 to Channel3 have the values 0 to 3.
                var autodetectEnabledList = GetAutoDetectEnabledList();
                var autodetectEnabledChannelList = new List<EChannel>();
                var i = 0;
                foreach (var b in autodetectEnabledList)
                {
                    if (b) autodetectEnabledChannelList.Add((EChannel)i);
                    ++i;
                }
                detectEnabledList = autodetectEnabledChannelList.ToArray();
            }

            // The result is read by position, so entry i must describe detectEnabledList[i].
            // GetDeviceType passes the whole array to the transporter in one call.
            var connectedDevices = GetDeviceType(detectEnabledList);
            // A null result leaves the dictionary and ProductTypesList exactly as they were, so a
            // failed read does not drop any product.
            if (connectedDevices == null)
            {
                return;
            }

            // Cleared here and reassigned from the dictionary keys at the end of the locked block.
            ProductTypesList = new ProductProperties[]{};
            //Get for each channel the product and set it to the dictionary
            lock (_channelProductDictionary)
            {
                
                //Delete all products occupying a channel that is detected again
                foreach (var pr in _channelProductDictionary.Keys.Where(pr =>
                             _channelProductDictionary[pr].Any(ch => detectEnabledList.Contains(ch))).ToList())
                {
                    // A product is dropped as a whole if any of its channels is being rescanned.
                    // For example, a product on Channel1 and Channel2 is removed when only
                    // Channel2 is scanned, and it returns only if it is detected again. The query
                    // is materialised with ToList first because removing keys while enumerating
                    // the live key collection would throw.
                    _channelProductDictionary.Remove(pr);
                }

                // One counter indexes both detectEnabledList and connectedDevices, keeping the
                // channel and its reported device type aligned.
                var i = 0;
                foreach (var ch in detectEnabledList)
                {
                    // Returns null when the type cannot be translated or no serial number can be
                    // read. That channel then gets no product and its output stage is not switched
                    // on.
                    var pr = GetProductOnChannel(ch, connectedDevices[i]);

                    if (pr != null)
                    {
                        //Check if already a Product with the serialnumber exists and a serialNumber exists, else add product with the channel
                        if (_channelProductDictionary.ContainsKey(pr) && !String.IsNullOrEmpty(pr.SerialNumber))
                        {
                            // A second channel reporting the same product with a non-empty serial
                            // number is appended to the existing entry. This is how one
                            // multi-channel product ends up with several channels.
                            _channelProductDictionary[pr].Add(ch);
                        }
                        else
                        {
                            _channelProductDictionary.Add(pr, new List<EChannel> {ch});
                        }
                        // Only channels that resolved to a product are enabled. Channels with
                        // nothing detected keep their previous output-stage state.
                        SetOutputStageEnabled(ch, true);
                    }

                    ++i;
                }

                // Snapshot taken while still holding the lock, so the array matches the dictionary
                // exactly at the end of the scan.
                ProductTypesList = _channelProductDictionary.Keys.ToArray();
            }
        }
     

        public List<EConnectedDeviceType> GetConnectedDeviceTypes()
        {
            return _transporter.GetConnectedDeviceTypes();
        }

        public EConnectedDeviceType GetConnectedDeviceTypeOnChannel(EChannel channel)
        {
            return _transporter.GetConnectedDeviceTypeOnChannel(channel);
        }
        
        /// <summary>
        /// Returns the Product on the given channel
        /// </summary>
        /// <param name="channel">Channel</param>
        /// <param name="connectedDeviceType">Connected Device Type</param>
        private ProductProperties GetProductOnChannel(EChannel channel, EConnectedDeviceType connectedDeviceType)
        {
            // A type the translator cannot map yields null, and the channel is treated as empty
            // without reading its serial number.
            var type = _deviceTypeTranslatorService.GetTranslatedDeviceType(connectedDeviceType);
            if (type == null)
            {
                return null;
            }

            // UNKNOWN devices get a synthetic serial made of a fixed constant followed by the
            // channel number; on Channel2, for example, the suffix is "2". This keeps two unknown
            // devices on different channels distinct without reading any EEPROM. Every other type
            // is read at its base channel, so all channels of one product yield the same serial.
            var productSerialNumber = connectedDeviceType == EConnectedDeviceType.UNKNOWN
                ? Icc4CPwmModuleSdkConstants.UnknownDeviceSerialNumber + (int)channel
                : GetProductSerialNumber(GetBaseChannel(channel, connectedDeviceType));

            // A null serial number from the transporter means no product is created for this
            // channel.
            if (productSerialNumber == null)
            {
                return null;
            }

            // The four corrections run in a fixed order. The mis-recognition check compares
            // prefixes of the raw serial. Next, an all-NUL serial is replaced by an INVALIDSN
            // value, and the last two steps depend on that replacement already being done.
            // Reordering them would change which products are reported as unknown.
            type = HandleMissRecognizedTypes(connectedDeviceType, productSerialNumber, type);
            productSerialNumber = HandleNoEepromInvalidSn(channel, connectedDeviceType, productSerialNumber);
            type = HandleNoEepromUnknownDeviceType(connectedDeviceType, productSerialNumber, type);
            type = HandleUnknownProductTypeOverride(productSerialNumber, type);

            // Iris products are also tagged with the chip type read from the VCM id, so the
            // transporter is queried again for every detected product.
            if (IsIris())
            {
                // An INVALIDSN serial on Iris is replaced by the MCU type string. Two Iris
                // products with INVALIDSN serials would therefore share the same serial, unlike on
                // other boards where the channel suffix keeps them apart.
                if (productSerialNumber.Contains("INVALIDSN"))
                {
                    productSerialNumber = GetMcuTypeString();
                }
                // The second ProductType argument is the EChipType member name of the VCM id. Ids
                // with no matching member print as their number.
                return new ProductProperties(
                    new ProductType(type, ((EChipType)GetVcmId()).ToString()),
                    productSerialNumber
                );
            }
            return new ProductProperties(
                new ProductType(type),
                productSerialNumber
            );
        }

        /// <summary>
        ///  Handles the case when a device has no eeprom and reports an invalid serial number, we need to differentiate them
        /// </summary>
        private static string HandleNoEepromInvalidSn(EChannel channel, EConnectedDeviceType connectedDeviceType, string productSerialNumber)
        {
            // Matches exactly eight NUL characters. A serial number of any other length or content
            // passes through unchanged.
            if (productSerialNumber.Equals("" + '\0' + '\0' + '\0' + '\0' + '\0' + '\0' + '\0' + '\0'))
            {
                // The suffix is the channel minus the device type's offset attribute, which is the
                // same base channel that GetBaseChannel computes. Example: Channel3 with offset 1
                // gives "INVALIDSN2", so each channel of one product maps to the same serial.
                productSerialNumber = "INVALIDSN" + ((int)channel - connectedDeviceType.ToOffsetAttribute().Offset);
            }

            return productSerialNumber;
        }

        /// <summary>
        /// Handle unknown device: for compatibility we have a special handling for EL03-10, we must differentiate between a generic EL03-10 and an unknown device
        /// </summary>
        private static string HandleNoEepromUnknownDeviceType(EConnectedDeviceType connectedDeviceType, string productSerialNumber, string type)
        {
            // Only EL0310 devices without a readable serial are turned into "Unknown device".
            // Other types with INVALIDSN serials keep their translated type.
            return connectedDeviceType == EConnectedDeviceType.EL0310 && productSerialNumber.StartsWith("INVALIDSN") ? 
                "Unknown device" :
                type;
        }

        /// <summary>
        /// Handle unknown device by specifying an unambiguous serial number to device type (for special calibration)
        /// </summary>
        private string HandleUnknownProductTypeOverride(string productSerialNumber, string type)
        {
            // Overrides apply only to unknown devices or INVALIDSN serials. An override registered
            // for the real serial number of a recognised type is ignored here.
            if (type != "Unknown device" && !productSerialNumber.StartsWith("INVALIDSN"))
                return type;

            // Falls back to the incoming type when no override is registered for this serial
            // number.
            return _unknownProductTypeOverrides.TryGetValue(productSerialNumber, out var overrideType)
                ? overrideType
                : type;
        }

        /// <summary>
        /// Handle special types where eeprom missrecognizes some OEM device types
        /// </summary>
        private string HandleMissRecognizedTypes(EConnectedDeviceType connectedDeviceType, string productSerialNumber, string type)
        {
            // FMR10 BRB has to be recognized as FMR20 BRB
            if (connectedDeviceType == EConnectedDeviceType.XPR20 ||
                connectedDeviceType == EConnectedDeviceType.XPR20_2CH)
            {
                // Only XPR20 and XPR20_2CH reports are re-examined. A serial with the XPR33 prefix
                // is re-translated as XPR33, replacing the type derived from the EEPROM.
                if (productSerialNumber.StartsWith(Icc4CPwmModuleSdkConstants.Xpr33SnPrefix))
                {
                    type = _deviceTypeTranslatorService.GetTranslatedDeviceType(EConnectedDeviceType.XPR33);
                }
            }
            // XPR20 DD is a FMR
            if (connectedDeviceType == EConnectedDeviceType.XPR20 ||
                connectedDeviceType == EConnectedDeviceType.XPR20_2CH)
            {
                // Runs after the XPR33 check on the same serial. If a serial ever started with
                // both prefixes, the FMR-20 assignment made here would be the final type.
                if (productSerialNumber.StartsWith(Icc4CPwmModuleSdkConstants.FmrPrefix))
                {
                    type = "FMR-20";
                }
            }

            // EL1640-TC needs special handling, all EL1640-TC, that have an EEPROM with the S/N CZ... are EL1640-GTC
            if (connectedDeviceType == EConnectedDeviceType.EL1640TC_5D &&
                productSerialNumber.StartsWith(Icc4CPwmModuleSdkConstants.El1640GtcSnPrefix))
            {
                // Only EL1640TC_5D devices whose serial has the GTC prefix are re-typed. Other
                // EL1640 variants are unaffected.
                type = _deviceTypeTranslatorService.GetTranslatedDeviceType(EConnectedDeviceType.EL1640GTC);
            }

            // Returns the incoming type unchanged when none of the checks matched.
            return type;
        }

        /// <summary>
        ///  There are some special cases, that need the first channel of the product
        /// </summary>
        private static EChannel GetBaseChannel(EChannel channel, EConnectedDeviceType connectedDeviceType)
        {
            // Example: Channel3 with an offset of 2 yields Channel1, the product's first channel.
            // An offset of 0 returns the same channel.
            var offset = connectedDeviceType.ToOffsetAttribute().Offset;
            return (EChannel)((int)channel - offset);
        }

        public List<EConnectedDeviceType> GetProductType(EChannel channel)
        {
            return _transporter.GetProductType(channel);
        }

        /// <summary>
        /// GetProductOnChannel always calls this with the product's base channel, not with the
        /// channel being scanned.
        /// </summary>
        public string GetProductSerialNumber(EChannel channel)
        {
            return _transporter.GetProductSerialNumber(channel);
        }

        /// <summary>
        /// Switches the board to pro mode only after a successful connect. The result of the mode
        /// change is ignored, so true here means only that the transport connected.
        /// </summary>
        public bool Connect(IDevicePort port)
        {
            var connected = _transporter.Connect(port);
            if (connected)
            {
                // CleanUpDevice reverses this by switching back to simple mode.
                _transporter.ChangeModeToPro();
            }

            return connected;
        }

        public IProperty[] GetElectronicProperties()
        {
            // Reads six firmware values from the device to build the version string. Example:
            // major 1, minor 2, build 3, id 12345, branch 7, type 'R' give "1.2.3 (123-07-R)",
            // because the id is divided by 100 as an integer and the branch is zero-padded to two
            // digits.
            var standardElectronicProperties = new List<IProperty>
            {
                new ElectronicTypeProperty(ElectronicsType.Type.ToString()),
                new ElectronicSerialNumberProperty(ElectronicsType.SerialNumber),
                new BoardVersionProperty($"{GetBoardFirmwareMajorVersion()}.{GetBoardFirmwareMinorVersion()}.{GetBoardFirmwareBuildVersion()} ({GetBoardFirmwareId()/100}-{GetBoardFirmwareBranch():D2}-{GetBoardFirmwareType()})")
            };

            // Only the Iris board also reports the MCU type string as its driver IC.
            if (ElectronicsType.Type.SubType == "Iris-Eval-Board")
            {
                standardElectronicProperties.Add(new DriverIcProperty(GetMcuTypeString()));
            }

            // The three standard properties always come first, followed by the optional driver IC
            // property.
            return standardElectronicProperties.ToArray();
        }

        public InputOutputCurrentAndVoltageDto GetBoardInputOutputCurrentAndVoltage()
        {
            return _transporter.GetBoardInputOutputCurrentAndVoltage();
        }

        public float GetMinimumCurrent(EChannel channel)
        {
            return _transporter.GetMinimumCurrent(channel);
        }

        public float GetMaximumCurrent(EChannel channel)
        {
            return _transporter.GetMaximumCurrent(channel);
        }


        /// <summary>
        /// Fetches both limits in one DTO instead of calling GetMinimumCurrent and
        /// GetMaximumCurrent separately.
        /// </summary>
        public CurrentLimitsDto GetMinimumAndMaximumCurrent(EChannel channel)
        {
            return _transporter.GetMinimumAndMaximumCurrent(channel);
        }

        /// <summary>
        /// SetFeVoltage and GetFeVoltage further down are separate transporter calls; this pair
        /// forwards the front-end voltage methods.
        /// </summary>
        public void SetFrontEndVoltage(float frontEndVoltage)
        {
            _transporter.SetFrontEndVoltage(frontEndVoltage);
        }

        public float GetFrontEndVoltage()
        {
            return _transporter.GetFrontEndVoltage();
        }

        /// <summary>
        /// Returns the channel that the board is connected to
        /// </summary>
        public EChannel GetEepromActiveChannel()
        {
            return _transporter.GetEepromActiveChannel();
        }

        /// <summary>
        /// Sets the configuration active for the given channel
        /// </summary>
        /// <param name="channel"></param>
        public void SetEepromActiveChannel(EChannel channel)
        {
            _transporter.SetEepromActiveChannel(channel);
        }

        /// <summary>
        /// Returns the EEPROM version of the given channel
        /// </summary>
        public int GetEepromVersion(EChannel channel)
        {
            return _transporter.GetEepromVersion(channel);
        }

        /// <summary>
        /// Returns the EEPROM subversion of the given channel
        /// </summary>
        public int GetEepromSubVersion(EChannel channel)
        {
            // Forwards to the transporter method spelled GetEepromSubversion; only the casing of
            // the name differs.
            return _transporter.GetEepromSubversion(channel);
        }

        /// <summary>
        /// Returns the part configuration. The highest order bit specifies whether the controller reparses the EEPROM or keeps locked on a given channel
        /// </summary>
        public int GetEepromPartConfiguration(EChannel channel)
        {
            return _transporter.GetEepromPartConfiguration(channel);
        }

        /// <summary>
        /// Returns the version of the configuration in eeprom
        /// </summary>
        public int GetPartConfigurationVersion(EChannel channel)
        {
            return _transporter.GetPartConfigurationVersion(channel);
        }

        /// <summary>
        /// Returns the OQC result of specific channel
        /// </summary>
        public int GetOqcResult(EChannel channel)
        {
            return _transporter.GetOqcResult(channel);
        }

        /// <summary>
        /// Returns the timestamp of the production
        /// </summary>
        public uint GetProductionTimeStamp(EChannel channel)
        {
            return _transporter.GetProductionTimeStamp(channel);
        }

        public int GetDeviceEepromSize(EChannel channel)
        {
            return _transporter.GetDeviceEepromSize(channel);
        }

        /// <summary>
        /// The vector-pattern getters below mirror the setters earlier in the region and read back
        /// what the device currently holds.
        /// </summary>
        public List<float> GetInputSignalVectorPatternValues(EChannel channel)
        {
            return _transporter.GetInputSignalVectorPatternValues(channel);
        }

        public EICC4cPwmUnitType GetInputSignalVectorPatternUnitType(EChannel channel)
        {
            return _transporter.GetInputSignalVectorPatternUnitType(channel);
        }

        public float GetInputSignalVectorPatternSamplingFrequency(EChannel channel)
        {
            return _transporter.GetInputSignalVectorPatternSamplingFrequency(channel);
        }

        public float GetInputSignalVectorPatternMinimumSamplingFrequency(EChannel channel)
        {
            return _transporter.GetInputSignalVectorPatternMinimumSamplingFrequency(channel);
        }

        public float GetInputSignalVectorPatternMaximumSamplingFrequency(EChannel channel)
        {
            return _transporter.GetInputSignalVectorPatternMaximumSamplingFrequency(channel);
        }

        public int GetInputSignalVectorPatternCycles(EChannel channel)
        {
            return _transporter.GetInputSignalVectorPatternCycles(channel);
        }

        public void SetInputSignalVectorPatternCycles(EChannel channel, int cycles)
        {
            _transporter.SetInputSignalVectorPatternCycles(channel, cycles);
        }

        public EExternalTriggerType GetInputSignalVectorPatternExternalTrigger(EChannel channel)
        {
            return _transporter.GetInputSignalVectorPatternExternalTrigger(channel);
        }

        public void SetInputSignalVectorPatternExternalTrigger(EChannel channel, EExternalTriggerType triggerType)
        {
            _transporter.SetInputSignalVectorPatternExternalTrigger(channel, triggerType);
        }

        public EExternalTriggerGpiox GetInputSignalVectorPatternExternalTriggerGpio(EChannel channel)
        {
            return _transporter.GetInputSignalVectorPatternExternalTriggerGpio(channel);
        }

        public void SetInputSignalVectorPatternExternalTriggerGpio(EChannel channel, EExternalTriggerGpiox gpio)
        {
            _transporter.SetInputSignalVectorPatternExternalTriggerGpio(channel, gpio);
        }

        public EICC4cPwmUnitType GetInputSignalSignalGeneratorUnit(EChannel channel)
        {
            return _transporter.GetInputSignalSignalGeneratorUnit(channel);
        }

        public bool GetInputSignalSignalGeneratorRunning(EChannel channel)
        {
            return _transporter.GetInputSignalSignalGeneratorRunning(channel);
        }

        public ESignalGeneratorShape GetInputSignalSignalGeneratorShape(EChannel channel)
        {
            return _transporter.GetInputSignalSignalGeneratorShape(channel);
        }

        public float GetInputSignalSignalGeneratorFrequency(EChannel channel)
        {
            return _transporter.GetInputSignalSignalGeneratorFrequency(channel);
        }

        public float GetInputSignalSignalGeneratorAmplitude(EChannel channel)
        {
            return _transporter.GetInputSignalSignalGeneratorAmplitude(channel);
        }

        public float GetInputSignalSignalGeneratorOffset(EChannel channel)
        {
            return _transporter.GetInputSignalSignalGeneratorOffset(channel);
        }

        public float GetInputSignalSignalGeneratorPhaseDelay(EChannel channel)
        {
            return _transporter.GetInputSignalSignalGeneratorPhaseDelay(channel);
        }

        public int GetInputSignalSignalGeneratorCycles(EChannel channel)
        {
            return _transporter.GetInputSignalSignalGeneratorCycles(channel);
        }

        public void SetInputSignalSignalGeneratorCycles(EChannel channel, int cycles)
        {
            _transporter.SetInputSignalSignalGeneratorCycles(channel, cycles);
        }

        public float GetInputSignalSignalGeneratorDutyCycles(EChannel channel)
        {
            return _transporter.GetInputSignalSignalGeneratorDutyCycles(channel);
        }

        public void SetInputSignalSignalGeneratorDutyCycles(EChannel channel, float dutyCycles)
        {
            _transporter.SetInputSignalSignalGeneratorDutyCycles(channel, dutyCycles);
        }

        public EExternalTriggerType GetInputSignalSignalGeneratorExternalTrigger(EChannel channel)
        {
            return _transporter.GetInputSignalSignalGeneratorExternalTrigger(channel);
        }

        public void SetInputSignalSignalGeneratorExternalTrigger(EChannel channel, EExternalTriggerType trigger)
        {
            _transporter.SetInputSignalSignalGeneratorExternalTrigger(channel, trigger);
        }

        /// <summary>
        /// Forwarded without waiting or reconnecting. Any reconnection after the reset is up to the
        /// caller.
        /// </summary>
        public void ResetFirmware()
        {
            _transporter.ResetFirmware();
        }

        public bool GetFrontEndPowerState()
        {
            return _transporter.GetFrontEndPowerState();
        }

        /// <summary>
        /// Forwards to the transporter method of the same name.
        /// </summary>
        public void SetFontEndPowerState(bool state)
        {
            _transporter.SetFontEndPowerState(state);
        }

        public EPwmFrequency GetOutputStagePwmFrequency()
        {
            return _transporter.GetOutputStagePwmFrequency();
        }

        public void SetOutputStagePwmFrequency(EPwmFrequency frequency)
        {
            _transporter.SetOutputStagePwmFrequency(frequency);
        }

        /// <summary>
        /// Reads back the per-channel output stage state that AssignProducts and
        /// SafelyRemoveProduct set.
        /// </summary>
        public bool GetOutputStageEnabled(EChannel channel)
        {
            return _transporter.GetOutputStageEnabled(channel);
        }

        /// <summary>
        /// AssignProducts calls this to enable every channel it assigns, and SafelyRemoveProduct
        /// calls it to disable a product's channels before dropping it.
        /// </summary>
        public void SetOutputStageEnabled(EChannel channel, bool enabled)
        {
            _transporter.SetOutputStageEnabled(channel, enabled);
        }

        public float GetAdcI(EChannel channel)
        {
            return _transporter.GetAdcI(channel);
        }

        public float GetAdcV(EChannel channel)
        {
            return _transporter.GetAdcV(channel);
        }

        /// <summary>
        /// Returns the drive power of the given channel
        /// </summary>
        public int GetDevPower(EChannel channel)
        {
            return _transporter.GetDevPower(channel);
        }

        /// <summary>
        /// Sets the drive power of the given channel
        /// </summary>
        public void SetDevPower(EChannel channel, int power)
        {
            _transporter.SetDevPower(channel, power);
        }

        /// <summary>
        /// Returns the device type list
        /// </summary>
        public List<EConnectedDeviceType> GetDeviceType(params EChannel[] channel)
        {
            // Forwards the params array to GetProductType. Called with no arguments, it passes an
            // empty array.
            return _transporter.GetProductType(channel);
        }

        /// <summary>
        /// Returns the input source voltage
        /// </summary>
        public float GetUin()
        {
            return _transporter.GetUin();
        }

        /// <summary>
        /// Returns the input source current
        /// </summary>
        public float GetIin()
        {
            return _transporter.GetIin();
        }

        /// <summary>
        /// Returns the front end voltage
        /// </summary>
        public float GetUfe()
        {
            return _transporter.GetUfe();
        }

        /// <summary>
        /// Resistance offset value of the given channel
        /// </summary>
        public float GetResistance(EChannel channel)
        {
            return _transporter.GetResistance(channel);
        }

        /// <summary>
        /// Returns the analog input value of the given channel
        /// </summary>
        public float GetAnalogIn(EChannel channel)
        {
            return _transporter.GetAnalogIn(channel);
        }

        /// <summary>
        /// Returns the average PIN value
        /// </summary>
        public float GetPinAvg()
        {
            return _transporter.GetPinAvg();
        }

        /// <summary>
        /// Returns the configuration of auto config mode
        /// </summary>
        public EAutoConfig GetAutoConfig()
        {
            return _transporter.GetAutoConfig();
        }

        public void SetGpioState(int value)
        {
            _transporter.SetGpioState(value);
        }

        public int GetGpioState()
        {
            return _transporter.GetGpioState();
        }

        public void SetGpioDirection(int value)
        {
            _transporter.SetGpioDirection(value);
        }

        public int GetGpioDirection()
        {
            return _transporter.GetGpioDirection();
        }

        /// <summary>
        /// Two overloads share one name and are told apart by the enum type. The getters need
        /// separate names because they differ only in return type.
        /// </summary>
        public void SetInputInterface(EInputInterFaceIcc value)
        {
            _transporter.SetInputInterface(value);
        }

        public EInputInterFaceIcc GetInputInterfaceIcc()
        {
            return _transporter.GetInputInterfaceIcc();
        }

        public void SetInputInterface(EInputInterFaceEcc value)
        {
            _transporter.SetInputInterface(value);
        }

        public EInputInterFaceEcc GetInputInterfaceEcc()
        {
            return _transporter.GetInputInterfaceEcc();
        }

        /// <summary>
        /// One flag per channel, in order from Channel0 to Channel3.
        /// </summary>
        public void SetDeviceDetectOverrideVirtualSwitches(bool channel0, bool channel1, bool channel2, bool channel3)
        {
            _transporter.SetDeviceDetectOverrideVirtualSwitches(channel0, channel1, channel2, channel3);
        }

        public bool[] GetDeviceDetectOverrideVirtualSwitches()
        {
            return _transporter.GetDeviceDetectOverrideVirtualSwitches();
        }

        public void SetOutputConditioningStageSystem(EChannel channel, EOutputConditioningStageSystem system)
        {
            _transporter.SetOutputConditioningStageSystem(channel, system);
        }

        public void SetSmartStepManagerFilter(EChannel channel, bool isEnabled)
        {
            _transporter.SetSmartStepManagerFilter(channel, isEnabled);
        }

        public void SetActiveFiltersMask(EChannel channel, int value)
        {
            _transporter.SetActiveFiltersMask(channel, value);
        }

        public void SelectFilterInstance(EChannel channel, int value)
        {
            _transporter.SelectFilterInstance(channel, value);
        }

        public void LoadFilterCoefficient(EChannel channel, EIccOutputFilterLoadType value)
        {
            _transporter.LoadFilterCoefficient(channel, value);
        }

        public int GetFilterInputCoefficientNumber(EChannel channel)
        {
            return _transporter.GetFilterInputCoefficientNumber(channel);
        }

        public int GetFilterOutputCoefficientNumber(EChannel channel)
        {
            return _transporter.GetFilterOutputCoefficientNumber(channel);
        }

        public float GetFilterInput(EChannel channel)
        {
            return _transporter.GetFilterInput(channel);
        }

        public float GetFilterOutput(EChannel channel)
        {
            return _transporter.GetFilterOutput(channel);
        }

        public void SetInputCoefficients(EChannel channel, float[] coefficients)
        {
            _transporter.SetInputCoefficients(channel, coefficients);
        }

        public void SetOutputCoefficients(EChannel channel, float[] coefficients)
        {
            _transporter.SetOutputCoefficients(channel, coefficients);
        }

        public float[] GetInputCoefficients(EChannel channel, int count)
        {
            return _transporter.GetInputCoefficients(channel, count);
        }

        public float[] GetOutputCoefficients(EChannel channel, int count)
        {
            return _transporter.GetOutputCoefficients(channel, count);
        }

        public void SetInputSignalStaticInputUnitlessValue(EChannel channel, float value)
        {
            _transporter.SetInputSignalStaticInputUnitlessValue(channel, value);
        }

        public float GetInputSignalStaticInputUnitlessValue(EChannel channel)
        {
            return _transporter.GetInputSignalStaticInputUnitlessValue(channel);
        }

        public EICC4cPwmUnitType GetInputSignalStaticInputUnit(EChannel channel)
        {
            return _transporter.GetInputSignalStaticInputUnit(channel);
        }

        public EOutputConditioningStageSystem GetOutputConditioningStageSystem(EChannel channel)
        {
            return _transporter.GetOutputConditioningStageSystem(channel);
        }

        public ESlaveNumberOfRegisters GetSlaveNumberOfRegisters()
        {
            return _transporter.GetSlaveNumberOfRegisters();
        }

        public void SetSlaveNumberOfRegisters(ESlaveNumberOfRegisters numberOfRegisters)
        {
            _transporter.SetSlaveNumberOfRegisters(numberOfRegisters);
        }

        /// <summary>
        /// Any number of channels can be requested in one transporter call.
        /// </summary>
        public ChannelsIoutVout GetChannelsIoutVout(params EChannel[] channels)
        {
            return _transporter.GetChannelsIoutVout(channels);
        }

        public void SetAutoConfig(EAutoConfig autoConfig)
        {
            _transporter.SetAutoConfig(autoConfig);
        }

        public List<byte> GetI2CList(EChannel channel)
        {
            return _transporter.GetI2CList(channel);
        }

        public string GetBoardIpAddress()
        {
            return _transporter.GetBoardIpAddress();
        }

        public string GetBoardIpSubnetMask()
        {
            return _transporter.GetBoardIpSubnetMask();
        }

        public string GetBoardIpDns()
        {
            return _transporter.GetBoardIpDns();
        }

        public string GetBoardIpGateway()
        {
            return _transporter.GetBoardIpGateway();
        }

        public void SetBoardIpGateway(string value)
        {
            _transporter.SetBoardIpGateway(value);
        }

        public EPwmFrequency GetBoardEepromPwmFrequency()
        {
            return _transporter.GetBoardEepromPwmFrequency();
        }

        /// <summary>
        /// Read by GetAutoDetectEnabledList to decide which channels a periodic scan covers, and by
        /// IsProductRefreshAllowed.
        /// </summary>
        public int GetDeviceDetectChannelMask()
        {
            return _transporter.GetDeviceDetectChannelMask();
        }

        public long GetCalibrationTimeStamp()
        {
            return _transporter.GetCalibrationTimeStamp();
        }

        public void SetFeVoltage(float value)
        {
            _transporter.SetFeVoltage(value);
        }

        public int GetBoardEepromVersion()
        {
            return _transporter.GetBoardEepromVersion();
        }

        public int GetBoardEepromSubVersion()
        {
            return _transporter.GetBoardEepromSubVersion();
        }

        public int GetBoardPartConfiguration()
        {
            return _transporter.GetBoardPartConfiguration();
        }

        public int GetBoardPartConfigurationVersion()
        {
            return _transporter.GetBoardPartConfigurationVersion();
        }

        public int GetBoardPartRevision()
        {
            return _transporter.GetBoardPartRevision();
        }

        public string GetBoardMacAddress()
        {
            return _transporter.GetBoardMacAddress();
        }

        public void SetBoardIpAddress(string value)
        {
            _transporter.SetBoardIpAddress(value);
        }

        public void SetBoardIpSubnetMask(string value)
        {
            _transporter.SetBoardIpSubnetMask(value);
        }

        public void SetBoardIpDns(string value)
        {
            _transporter.SetBoardIpDns(value);
        }

        public string GetBoardIpV6Address()
        {
            return _transporter.GetBoardIpV6Address();
        }

        public void SetBoardIpV6Address(string value)
        {
            _transporter.SetBoardIpV6Address(value);
        }

        public string GetBoardIpv6SubnetMask()
        {
            return _transporter.GetBoardIpv6SubnetMask();
        }

        public string GetBoardIpv6Dns()
        {
            return _transporter.GetBoardIpv6Dns();
        }

        public string GetBoardIpv6Gateway()
        {
            return _transporter.GetBoardIpv6Gateway();
        }

        public void SetBoardIpv6SubnetMask(string value)
        {
            _transporter.SetBoardIpv6SubnetMask(value);
        }

        public void SetBoardIpv6Dns(string value)
        {
            _transporter.SetBoardIpv6Dns(value);
        }

        public void SetBoardIpv6Gateway(string value)
        {
            _transporter.SetBoardIpv6Gateway(value);
        }

        public int GetBoardTcpIpPort()
        {
            return _transporter.GetBoardTcpIpPort();
        }

        public void SetBoardTcpIpPort(int value)
        {
            _transporter.SetBoardTcpIpPort(value);
        }

        public int GetBoardUdpPort()
        {
            return _transporter.GetBoardUdpPort();
        }

        public void SetBoardUdpPort(int value)
        {
            _transporter.SetBoardUdpPort(value);
        }

        public bool IsDhcpEnabled()
        {
            return _transporter.IsDhcpEnabled();
        }

        public void SetDhcpEnabled(bool enabled)
        {
            _transporter.SetDhcpEnabled(enabled);
        }

        public byte GetBoardI2CSlaveAddress()
        {
            return _transporter.GetBoardI2CSlaveAddress();
        }

        public void SetI2CSlaveAddress(byte value)
        {
            _transporter.SetI2CSlaveAddress(value);
        }

        public bool IsFeAutostartEnabled()
        {
            return _transporter.IsFeAutostartEnabled();
        }

        public void SetFeAutostart(bool enabled)
        {
            _transporter.SetFeAutostart(enabled);
        }

        public float GetFeVoltage()
        {
            return _transporter.GetFeVoltage();
        }

        public void SetPositiveCurrentLimit(EChannel channel, int value)
        {
            _transporter.SetPositiveCurrentLimit(channel, value);
        }

        public void SetNegativeCurrentLimit(EChannel channel, int value)
        {
            _transporter.SetNegativeCurrentLimit(channel, value);
        }

        public int GetPositiveCurrentLimit(EChannel channel)
        {
            return _transporter.GetPositiveCurrentLimit(channel);
        }

        public int GetNegativeCurrentLimit(EChannel channel)
        {
            return _transporter.GetNegativeCurrentLimit(channel);
        }

        public void SetBoardEepromPwmFrequency(EPwmFrequency frequency)
        {
            _transporter.SetBoardEepromPwmFrequency(frequency);
        }

        /// <summary>
        /// SetAutoDetectEnabled builds this value from four booleans. Calling it directly can also
        /// set bits above bit 3, which GetAutoDetectEnabledList then ignores.
        /// </summary>
        public void SetDeviceDetectChannelMask(int value)
        {
            _transporter.SetDeviceDetectChannelMask(value);
        }

        public int GetDevice3V3StateChannelMask()
        {
            return _transporter.GetDevice3V3StateChannelMask();
        }

        public void SetDevice3V3StateChannelMask(int value)
        {
            _transporter.SetDevice3V3StateChannelMask(value);
        }

        /// <summary>
        /// The six flag-limit getters are read-only here; no matching setters are forwarded by this
        /// controller.
        /// </summary>
        public float GetMinLimitForScrollingFlag(EChannel channel)
        {
            return _transporter.GetMinLimitForScrollingFlag(channel);
        }

        public float GetMinLimitForRedFlag(EChannel channel)
        {
            return _transporter.GetMinLimitForRedFlag(channel);
        }

        public float GetMinLimitForYellowFlag(EChannel channel)
        {
            return _transporter.GetMinLimitForYellowFlag(channel);
        }

        public float GetMaxLimitForYellowFlag(EChannel channel)
        {
            return _transporter.GetMaxLimitForYellowFlag(channel);
        }

        public float GetMaxLimitForRedFlag(EChannel channel)
        {
            return _transporter.GetMaxLimitForRedFlag(channel);
        }

        public float GetMaxLimitForScrollingFlag(EChannel channel)
        {
            return _transporter.GetMaxLimitForScrollingFlag(channel);
        }

        public float GetGuaranteedTemperatureMax(EChannel channel)
        {
            return _transporter.GetGuaranteedTemperatureMax(channel);
        }

        public float GetGuaranteedTemperatureMin(EChannel channel)
        {
            return _transporter.GetGuaranteedTemperatureMin(channel);
        }

        public void SetGuaranteedTemperatureMax(EChannel channel, float value)
        {
            _transporter.SetGuaranteedTemperatureMax(channel, value);
        }

        public void SetGuaranteedTemperatureMin(EChannel channel, float value)
        {
            _transporter.SetGuaranteedTemperatureMin(channel, value);
        }

        /// <summary>
        /// The snapshot calls that return bool pass the transporter's success flag straight
        /// through.
        /// </summary>
        public int ReadNumberOfAvailableSnapshots()
        {
            return _transporter.ReadNumberOfAvailableSnapshots();
        }

        public int ReadSnapshotManagerErrorValue()
        {
            return _transporter.ReadSnapshotManagerErrorValue();
        }

        public int ReadSnapshotManagerErrorSystemId()
        {
            return _transporter.ReadSnapshotManagerErrorSystemId();
        }

        public int ReadSnapshotManagerErrorRegisterId()
        {
            return _transporter.ReadSnapshotManagerErrorRegisterId();
        }

        public int ReadStartupSnapshotNumber()
        {
            return _transporter.ReadStartupSnapshotNumber();
        }

        public bool LoadSnapshot(int snapshotNumber)
        {
            return _transporter.LoadSnapshot(snapshotNumber);
        }

        public bool SaveSnapshot(int snapshotNumber)
        {
            return _transporter.SaveSnapshot(snapshotNumber);
        }

        public bool WriteStartupSnapshotNumber(int startupSnapshotNumber)
        {
            return _transporter.WriteStartupSnapshotNumber(startupSnapshotNumber);
        }

        public float GetLoggerMinimumSamplingRate()
        {
            return _transporter.GetLoggerMinimumSamplingRate();
        }

        public float GetLoggerMaximumSamplingRate()
        {
            return _transporter.GetLoggerMaximumSamplingRate();
        }

        public float GetLoggerSamplingRate()
        {
            return _transporter.GetLoggerSamplingRate();
        }

        public void SetLoggerSamplingRate(float samplingRate)
        {
            _transporter.SetLoggerSamplingRate(samplingRate);
        }

        /// <summary>
        /// The register address is forwarded as a ushort, while the getter below returns it as an
        /// int.
        /// </summary>
        public void SetLoggedRegisterAddress(int registerNumber, ushort registerAddress)
        {
            _transporter.SetLoggedRegisterAddress(registerNumber, registerAddress);
        }

        public int GetLoggedRegisterAddress(int registerNumber)
        {
            return _transporter.GetLoggedRegisterAddress(registerNumber);
        }

        public void StartLogger()
        {
            _transporter.StartLogger();
        }

        public void StopLogger()
        {
            _transporter.StopLogger();
        }

        /// <summary>
        /// Reads a slice of the log for one logged register, starting at startIndex and covering
        /// numberOfLoggedValues entries.
        /// </summary>
        public float[] ReadLoggerRegisterLog(int registerNumber, int startIndex, int numberOfLoggedValues)
        {
            return _transporter.ReadLoggerRegisterLog(registerNumber, startIndex, numberOfLoggedValues);
        }

        public void SetAnalogInputCurrentMin(EChannel channel, float value)
        {
            _transporter.SetAnalogInputCurrentMin(channel, value);
        }

        public void SetAnalogInputCurrentMax(EChannel channel, float value)
        {
            _transporter.SetAnalogInputCurrentMax(channel, value);
        }

        public float GetAnalogInputCurrentMax(EChannel channel)
        {
            return _transporter.GetAnalogInputCurrentMax(channel);
        }

        public float GetAnalogInputCurrentMin(EChannel channel)
        {
            return _transporter.GetAnalogInputCurrentMin(channel);
        }

        public void SetAnalogInputDiopterMin(EChannel channel, float value)
        {
            _transporter.SetAnalogInputDiopterMin(channel, value);
        }

        public void SetAnalogInputDiopterMax(EChannel channel, float value)
        {
            _transporter.SetAnalogInputDiopterMax(channel, value);
        }

        public float GetAnalogInputDiopterMax(EChannel channel)
        {
            return _transporter.GetAnalogInputDiopterMax(channel);
        }

        public float GetAnalogInputDiopterMin(EChannel channel)
        {
            return _transporter.GetAnalogInputDiopterMin(channel);
        }

        public void SetInputSignalSignalGeneratorStairNumber(EChannel channel, int value)
        {
            _transporter.SetInputSignalSignalGeneratorStairNumber(channel, value);
        }

        public int GetInputSignalSignalGeneratorStairNumber(EChannel channel)
        {
            return _transporter.GetInputSignalSignalGeneratorStairNumber(channel);
        }

        public void SetAnalogInputVoltagePoints(EChannel channel, float[] voltages)
        {
            _transporter.SetAnalogInputVoltagePoints(channel, voltages);
        }

        public void SetAnalogInputValuePoints(EChannel channel, float[] values)
        {
            _transporter.SetAnalogInputValuePoints(channel, values);
        }

        public void SetAnalogInputType(EChannel channel, EICC4cPwmUnitType type)
        {
            _transporter.SetAnalogInputType(channel, type);
        }

        public EICC4cPwmUnitType GetAnalogActiveInputType(EChannel channel)
        {
            return _transporter.GetAnalogActiveInputType(channel);
        }

        public EICC4cPwmUnitType GetAnalogInputType(EChannel channel)
        {
            return _transporter.GetAnalogInputType(channel);
        }

        public int GetAnalogInputNumberOfPoints(EChannel channel)
        {
            return _transporter.GetAnalogInputNumberOfPoints(channel);
        }

        public bool GetSmartStepManagerFilterActivated(EChannel channel)
        {
            return _transporter.GetSmartStepManagerFilterActivated(channel);
        }

        public int GetActiveFiltersMask(EChannel channel)
        {
            return _transporter.GetActiveFiltersMask(channel);
        }

        /// <summary>
        /// Also true for the Iris board, so Iris is scanned as a single channel and skips the
        /// periodic auto-detect branch in AssignProducts.
        /// </summary>
        public bool IsIcc1C()
        {
            return ElectronicsType.Type.SubType == "ICC-1C" || ElectronicsType.Type.SubType == "Iris-Eval-Board";
        }

        /// <summary>
        /// Exact subtype match. Decides the Iris-specific serial fallback and product typing in
        /// GetProductOnChannel, and the extra driver IC property.
        /// </summary>
        public bool IsIris()
        {
            return ElectronicsType.Type.SubType == "Iris-Eval-Board";
        }

        public void SetInputSignalSignalGeneratorExternalTriggerGpiox(EChannel channel, EExternalTriggerGpiox gpiox)
        {
            _transporter.SetInputSignalSignalGeneratorExternalTriggerGpiox(channel, gpiox);
        }

        public EExternalTriggerGpiox GetInputSignalSignalGeneratorExternalTriggerGpiox(EChannel channel)
        {
            return _transporter.GetInputSignalSignalGeneratorExternalTriggerGpiox(channel);
        }

        public float GetInputConditioningOffsetAndScaleTransitionRate(EChannel channel)
        {
            return _transporter.GetInputConditioningOffsetAndScaleTransitionRate(channel);
        }

        public void SetInputConditioningOffsetAndScaleTransitionRate(EChannel channel, float value)
        {
            _transporter.SetInputConditioningOffsetAndScaleTransitionRate(channel, value);
        }

        public void SetInputSignalVectorPatternExternalTriggerDivider(EChannel channel, int externalTriggerDivider)
        {
            _transporter.SetInputSignalVectorPatternExternalTriggerDivider(channel, externalTriggerDivider);
        }

        public void SetInputSignalVectorPatternExternalTriggerOffset(EChannel channel, int externalTriggerOffset)
        {
            _transporter.SetInputSignalVectorPatternExternalTriggerOffset(channel, externalTriggerOffset);
        }

        public int GetInputSignalVectorPatternExternalTriggerDivider(EChannel channel)
        {
            return _transporter.GetInputSignalVectorPatternExternalTriggerDivider(channel);
        }

        public int GetInputSignalVectorPatternExternalTriggerOffset(EChannel channel)
        {
            return _transporter.GetInputSignalVectorPatternExternalTriggerOffset(channel);
        }

        public void SetLinearOutputStageCurrentLimit(EChannel channel, float value)
        {
            _transporter.SetLinearOutputStageCurrentLimit(channel, value);
        }

        public void SetLinearOutputStageAverageLimitPeriod(EChannel channel, float value)
        {
            _transporter.SetLinearOutputStageAverageLimitPeriod(channel, value);
        }

        public void SetLinearOutputStageAverageLimitSum(EChannel channel, float value)
        {
            _transporter.SetLinearOutputStageAverageLimitSum(channel, value);
        }

        public void SetLinearOutputStageCooldownPeriod(EChannel channel, float value)
        {
            _transporter.SetLinearOutputStageCooldownPeriod(channel, value);
        }

        public float GetLinearOutputStageCurrentLimit(EChannel channel)
        {
            return _transporter.GetLinearOutputStageCurrentLimit(channel);
        }

        public float GetLinearOutputStageAverageLimitPeriod(EChannel channel)
        {
            return _transporter.GetLinearOutputStageAverageLimitPeriod(channel);
        }

        public float GetLinearOutputStageCooldownPeriod(EChannel channel)
        {
            return _transporter.GetLinearOutputStageCooldownPeriod(channel);
        }

        public float GetLinearOutputStageAverageLimitSum(EChannel channel)
        {
            return _transporter.GetLinearOutputStageAverageLimitSum(channel);
        }

        public void SetLinearOutputStageOutputDisabled(EChannel channel, bool value)
        {
            _transporter.SetLinearOutputStageOutputDisabled(channel, value);
        }

        public bool GetLinearOutputStageOutputDisabled(EChannel channel)
        {
            return _transporter.GetLinearOutputStageOutputDisabled(channel);
        }

        public float GetLinearOutputStageOutputCurrent(EChannel channel)
        {
            return _transporter.GetLinearOutputStageOutputCurrent(channel);
        }

        public float GetSensorTransformStageOut(EChannel channel)
        {
            return _transporter.GetSensorTransformStageOut(channel);
        }

        public void SetAnalogInputExtrapolation(EChannel channel, EExtrapolationType extrapolation)
        {
            _transporter.SetAnalogInputExtrapolation(channel, extrapolation);
        }

        public EExtrapolationType GetAnalogInputExtrapolation(EChannel channel)
        {
            return _transporter.GetAnalogInputExtrapolation(channel);
        }

        public float GetMcuLoad()
        {
            return _transporter.GetMcuLoad();
        }

        /// <summary>
        /// Used as the serial-number fallback for Iris products and as the driver IC property
        /// value.
        /// </summary>
        public string GetMcuTypeString()
        {
            return _transporter.GetMcuTypeString();
        }

        /// <summary>
        /// The raw id is cast to EChipType by GetProductOnChannel, GetRingingMode and
        /// GetOutputCurrentRange.
        /// </summary>
        public int GetVcmId()
        {
            return _transporter.GetVcmId();
        }

        /// <summary>
        /// Disconect overridden 
        /// </summary>
        void IDeviceController.Disconnect(bool cleanUp)
        {
            // Explicit interface implementations that route IDeviceController calls to the base
            // class versions.
            base.Disconnect(cleanUp);
        }

        /// <summary>
        /// IsConnected overridden
        /// </summary>
        bool IDeviceController.IsConnected()
        {
            return base.IsConnected();
        }

        /// <summary>
        /// Reconnect overriden
        /// </summary>
        bool IDeviceController.Reconnect()
        {
            return base.Reconnect();
        }


        /// <summary>
        /// GetChannels runs first and throws for an unknown product before any output stage is
        /// touched. All of the product's channels are then disabled before its entry is removed.
        /// </summary>
        public void SafelyRemoveProduct(ProductProperties productProperties)
        {
            var channels = GetChannels(productProperties);

            // The lock is taken again after GetChannels released it. The channel list fetched
            // before the lock is the same list object stored in the dictionary.
            lock (_channelProductDictionary)
            {
                foreach (var channel in channels)
                {
                    // Each output stage is switched off before the map entry is dropped. An
                    // exception here leaves the product still registered.
                    SetOutputStageEnabled(channel, false);
                }

                _channelProductDictionary.Remove(productProperties);
                // Rebuilt under the lock so the array matches the dictionary after the removal.
                ProductTypesList = _channelProductDictionary.Keys.ToArray();
            }
        }

        public void SetMinMaxCurrentOnChannel(EChannel channel, float minimumCurrent, float maximumCurrent)
        {
            _transporter.SetMinMaxCurrentOnChannel(channel, minimumCurrent, maximumCurrent);
        }

        /// <summary>
        /// Indexing the dictionary throws a KeyNotFoundException for a product that is not
        /// assigned. The occupied-channels property receives the stored list itself, not a copy.
        /// </summary>
        public IProperty[] GetProductProperties(ProductProperties product)
        {
            lock (_channelProductDictionary)
            {
                return new IProperty[]
                {
                    new ProductTypeProperty(product.Type.Type),
                    new ProductSerialNumberProperty(product.SerialNumber),
                    new OccupiedChannelsProperty(_channelProductDictionary[product])
                };
            }
        }

        public IDeviceErrorState[] GetDeviceErrorsAndWarnings()
        {
            // The device's own error states are read first, and an MCU overload entry may be
            // appended after them.
            var errorsAndWarnings = _transporter.GetDeviceErrorStates();

            //MCU overload
            if (_transporter.GetMcuOverloadCounter() > 0)
            {
                // The array returned by the transporter has a fixed size, so it is copied to a
                // list, extended with McuOverload, and turned back into an array.
                var errorList = errorsAndWarnings.ToList();
                errorList.Add(new McuOverload());
                errorsAndWarnings = errorList.ToArray();
            }

            return errorsAndWarnings;
        }

        public void ResetErrorFlags()
        {
            _transporter.ResetErrorFlags();
        }

        /// <summary>
        /// Puts the board back into simple mode, reversing the pro mode that the Connect overloads
        /// set.
        /// </summary>
        public override void CleanUpDevice()
        {
            ChangeModeToSimple();
        }

        /// <summary>
        /// Same connect-then-pro-mode sequence as the port overload, but for a network address and
        /// port pair.
        /// </summary>
        public bool Connect(IIpAddressPortPair ipPair)
        {
            var connected = _transporter.Connect(ipPair);
            if (connected)
            {
                _transporter.ChangeModeToPro();
            }

            return connected;
        }

        /// <summary>
        /// Example: a mask of 0 returns false, and any non-zero mask, even one with only high bits
        /// set, returns true.
        /// </summary>
        public bool IsProductRefreshAllowed()
        {
            return GetDeviceDetectChannelMask() != 0;
        }

        public bool GoToDfuMode()
        {
            return _transporter.GoToDfuMode();
        }

        public bool ChangeModeToPro()
        {
            return _transporter.ChangeModeToPro();
        }

        public bool ChangeModeToSimple()
        {
            return _transporter.ChangeModeToSimple();
        }

        public string GetElectronicSerialNumber()
        {
            return _transporter.GetElectronicSerialNumber();
        }

        public void SetDefaultState(int value)
        {
            _transporter.SetDefaultState(value);
        }

        public float GetRawHallSensor(ESensor sensor)
        {
            return _transporter.GetRawHallSensor(sensor);
        }

        /// <summary>
        /// The three matrix methods share one transporter call and differ only in the register id:
        /// the input transformation, output transformation or sensor-transform gain register.
        /// </summary>
        public void InputTransformMatrix(EChannel channel, float[] matrix)
        {
            _transporter.TransformMatrix(EIcc4CRegisters.InputTransformationMatrix, matrix, channel);
        }
        
        public void OutputTransformMatrix(EChannel channel, float[] matrix)
        {
            _transporter.TransformMatrix(EIcc4CRegisters.OutputTransformationMatrix, matrix, channel);
        }        
        public void SensorInit()
        {
            _transporter.SensorInit();
        }

        public void SensorTransformMatrix(EChannel channel, float[] matrix)
        {
            _transporter.TransformMatrix(EIcc4CRegisters.SensorTransformStageGain, matrix, channel);
        }

        public void SetNormalisedHallSensor(ESensor sensor, float value)
        {
            _transporter.SetNormalisedHallSensor(sensor, value);
        }

        /// <summary>
        /// The six coefficients are forwarded in the order given, for the selected sensor.
        /// </summary>
        public void SetLinearizationCoefficients(ESensor sensor, float c, float d1, float d2, float d3, float d4, float e)
        {
            _transporter.SetLinearizationCoefficients(sensor, c, d1, d2, d3, d4, e);
        }

        public float GetNormalisedHallSensor(ESensor sensor)
        {
            return _transporter.GetNormalisedHallSensor(sensor);
        }

        public void EnableSensorReadout(bool enable)
        {
            _transporter.EnableSensorReadout(enable);
        }

        /// <summary>
        /// The PID setters configure one channel each. SetPidAsControlMode takes an int flag rather
        /// than a bool.
        /// </summary>
        public void SetPidMinMaxOutputFeedbackOnChannel(EChannel channel, float min, float max)
        {
            _transporter.SetPidMinMaxOutputFeedbackOnChannel(channel, min, max);
        }

        public void SetPidGainsOnChannel(EChannel channel, float kp, float ki, float kd)
        {
            _transporter.SetPidGainsOnChannel(channel, kp, ki, kd);
        }

        public void SetPidFilterCutOffFrequencyOnChannel(EChannel channel, float frequency)
        {
            _transporter.SetPidFilterCutOffFrequencyOnChannel(channel, frequency);
        }

        public void SetPidAsControlMode(EChannel channel, int enable)
        {
            _transporter.SetPidAsControlMode(channel, enable);
        }

        public int GetWcState()
        {
            return _transporter.GetWcState();
        }

        public void SetWcState(int state)
        {
            _transporter.SetWcState(state);
        }

        /// <summary>
        /// Reads the output of one stage along the chosen signal-flow path for the given channel.
        /// </summary>
        public float GetStageOutput(ESignalFlowPath path, EStage stage, EChannel channel)
        {
            return _transporter.GetStageOutput(path, stage, channel);
        }

        public float GetInputSignalSignalGeneratorTriggerTimeShift(EChannel channel)
        {
            return _transporter.GetInputSignalSignalGeneratorTriggerTimeShift(channel);
        }

        public void SetInputSignalSignalGeneratorTriggerTimeShift(EChannel channel, float value)
        {
            _transporter.SetInputSignalSignalGeneratorTriggerTimeShift(channel, value);
        }

        public float GetInputSignalSignalGeneratorTriggerDutyCycle(EChannel channel)
        {
            return _transporter.GetInputSignalSignalGeneratorTriggerDutyCycle(channel);
        }

        public void SetInputSignalSignalGeneratorTriggerDutyCycle(EChannel channel, float value)
        {
            _transporter.SetInputSignalSignalGeneratorTriggerDutyCycle(channel, value);
        }

        /// <summary>
        /// Raw register access by numeric id, returning bytes with no conversion. The typed
        /// wrappers above are the usual way to read a value.
        /// </summary>
        public byte[] GetValue(int registerId)
        {
            return _transporter.GetValue(registerId);
        }

        /// <summary>
        /// The value is passed as a ValueType, so it arrives boxed. Its encoding into the register
        /// is decided by the transporter.
        /// </summary>
        public bool SetValue(int registerId, ValueType value)
        {
            return _transporter.SetValue(registerId, value);
        }

        /// <summary>
        /// Reads count elements starting at index from a vector register, as raw bytes.
        /// </summary>
        public byte[] GetVector(int registerId, int index, int count)
        {
            return _transporter.GetVector(registerId, index, count);
        }

        public bool SetVector(int registerId, int index, byte[] vector)
        {
            return _transporter.SetVector(registerId, index, vector);
        }

        public EUsbpdPrefferedProfile GetUsbpdPrefferedProfile()
        {
            return _transporter.GetUsbpdPrefferedProfile();
        }

        public void SetUsbpdPrefferedProfile(EUsbpdPrefferedProfile profile)
        {
            _transporter.SetUsbpdPrefferedProfile(profile);
        }

        /// <summary>
        /// Writes a single board EEPROM register by numeric id, using the same boxed-value
        /// convention as SetValue.
        /// </summary>
        public void SetBoardEepromValue(int registerId, ValueType value)
        {
            _transporter.SetBoardEepromValue(registerId, value);
        }

        public float GetInputSignalSignalGeneratorSettlingDelay(EChannel channel)
        {
            return _transporter.GetInputSignalSignalGeneratorSettlingDelay(channel);
        }

        public void SetInputSignalSignalGeneratorSettlingDelay(EChannel channel, float value)
        {
            _transporter.SetInputSignalSignalGeneratorSettlingDelay(channel, value);
        }

        /// <summary>
        /// The XPR control methods forward unchanged and use plain ints for the frame rate,
        /// waveform shape, status and active channel.
        /// </summary>
        public int GetXprControlFrameRate()
        {
            return _transporter.GetXprControlFrameRate();
        }

        public void SetXprControlFrameRate(int value)
        {
            _transporter.SetXprControlFrameRate(value);
        }

        public int GetXprControlWaveformShape()
        {
            return _transporter.GetXprControlWaveformShape();
        }

        public void SetXprControlWaveformShape(int value)
        {
            _transporter.SetXprControlWaveformShape(value);
        }

        public int GetXprControlStatus()
        {
            return _transporter.GetXprControlStatus();
        }

        public void SetXprControlStatus(int value)
        {
            _transporter.SetXprControlStatus(value);
        }

        public EXprDeviceModel GetXprControlDeviceModel()
        {
            return _transporter.GetXprControlDeviceModel();
        }

        public int GetXprControlVpuLength()
        {
            return _transporter.GetXprControlVpuLength();
        }

        public float GetXprControlVpuSampling()
        {
            return _transporter.GetXprControlVpuSampling();
        }

        public void SetXprControlActiveChannel(int value)
        {
            _transporter.SetXprControlActiveChannel(value);
        }

        public int GetXprControlActiveChannel()
        {
            return _transporter.GetXprControlActiveChannel();
        }

        public int GetXprControlSupportedFrameRatesCount()
        {
            return _transporter.GetXprControlSupportedFrameRatesCount();
        }

        /// <summary>
        /// The caller supplies the number of reference samples to read, for example from
        /// GetXprControlVpuLength.
        /// </summary>
        public float[] GetXprControlReferenceSignalChannel0(int length)
        {
            return _transporter.GetXprControlReferenceSignalChannel0(length);
        }

        public float[] GetXprControlReferenceSignalChannel1(int length)
        {
            return _transporter.GetXprControlReferenceSignalChannel1(length);
        }

        /// <summary>
        /// The count normally comes from GetXprControlSupportedFrameRatesCount.
        /// </summary>
        public float[] GetXprControlSupportedFrameRates(int numberOfFrameRates)
        {
            return _transporter.GetXprControlSupportedFrameRates(numberOfFrameRates);
        }

        public float GetMinUfeVoltageIris()
        {
            return _transporter.GetMinUfeVoltageIris();
        }

        public float GetMaxUfeVoltageIris()
        {
            return _transporter.GetMaxUfeVoltageIris();
        }

        /// <summary>
        /// Takes the raw register value. GetOutputCurrentRange reads it back and converts it to a
        /// chip-specific enum.
        /// </summary>
        public bool SetOutputCurrentRange(int range)
        {
            return _transporter.SetOutputCurrentRange(range);
        }

        /// <summary>
        /// Returns a boxed value whose type depends on the chip. Callers must check the runtime
        /// type before casting. Both the VCM id and the mode are read before the switch, so the
        /// mode is read even when no chip is present.
        /// </summary>
        public object GetRingingMode()
        {
            var vcmChipType = (EChipType)GetVcmId();
            var mode = _transporter.GetRingingMode();
            switch (vcmChipType)
            {
                // No chip present returns a boxed int 0, not an enum value.
                case EChipType.VCM_NONE:
                    return 0;
                case EChipType.AW86016:
                    return (AW86016_RingingMode)mode;
                case EChipType.GT9778V:
                    return (GT9778V_RingingMode)mode;
                case EChipType.GT9764W:
                    return (GT9764W_RingingMode)mode;
                // A chip id with no case here also returns a boxed int 0.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Translates the raw range value into the enum of the detected chip. Unmapped combinations
        /// return a boxed int 0, so the result type varies with the case taken.
        /// </summary>
        public object GetOutputCurrentRange()
        {
            var vcmChipType = (EChipType)GetVcmId();
            var range = _transporter.GetOutputCurrentRange();
            switch (vcmChipType)
            {

                case EChipType.AW86016:
                    // For AW86016, raw 0 gives Range0 and every other value, including
                    // out-of-range ones, gives Range1.
                    return range == 0 ? AW86016_CurrentRange.Range0 : AW86016_CurrentRange.Range1;
                case EChipType.GT9778V:
                    // For GT9778V, raw 0 maps to the 100 mA value and raw 1 to the 130 mA value.
                    switch (range)
                    {
                        case 0:
                            return GT9778V_CurrentRange.CUR_100MA;
                        case 1:
                            return GT9778V_CurrentRange.CUR_130MA;
                    }
                    // Any other GT9778V raw value falls through to a boxed int 0.
                    return 0;
                case EChipType.GT9764W:
                    // For GT9764W, raw 0, 2 and 3 are mapped to enum values. Any other raw value
                    // falls through to a boxed int 0.
                    switch (range)
                    {
                        case 0:
                            return GT9764W_CurrentRange.CUR_100MA;
                        case 2:
                            return GT9764W_CurrentRange.CUR_120MA;
                        case 3:
                            return GT9764W_CurrentRange.CUR_130MA;
                    }
                    return 0;
                default:
                    // Chips without a current-range enum, including VCM_NONE, return a boxed int
                    // 0.
                    return 0;
            }
        }

        /// <summary>
        /// Takes the raw mode number, the counterpart of GetRingingMode before its chip-specific
        /// cast.
        /// </summary>
        public bool SetRingingMode(int mode)
        {
            return _transporter.SetRingingMode(mode);
        }

        /// <summary>
        /// Register a custom device type for the given unambiguous unknown device serial number
        /// </summary>
        public void SetUnknownProductType(string productSerialNumber, string productType)
        {
            // Null, empty or whitespace-only arguments are silently ignored, so no override with a
            // blank key or type is ever stored.
            if (string.IsNullOrWhiteSpace(productSerialNumber) || string.IsNullOrWhiteSpace(productType))
                return;

            // A second call with the same serial replaces the earlier type. The override takes
            // effect only on the next product detection, because products that are already
            // assigned are not re-typed.
            _unknownProductTypeOverrides[productSerialNumber] = productType;
        }

        #endregion
    }
}
