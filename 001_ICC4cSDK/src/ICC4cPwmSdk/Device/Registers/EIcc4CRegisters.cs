/*
 * Maps each named ICC4C register to its numeric address, and gives each member a Description whose
 * text names the value type held there: "int", "float", "boolean", "string", or one of the array
 * forms "byte[]", "int[]" and "float[]". Every member has an explicit value, so neither
 * declaration order nor the #region blocks change any number. Per-channel stages repeat one field
 * layout: channel N's block starts at the stage base plus 0x100 times N, and a field keeps its low
 * byte in every channel. Many id registers below 0x0100 have a low byte equal to the high byte of
 * a block base, as 0x0058 does for 0x5800.
 */
namespace ICC4cPwmSdk.Device.Registers
{
    using System.ComponentModel;

    /// <summary>
    /// This enum contains all Registers described in ICC4C_register.csv
    /// </summary>
    /// <remarks>
    /// Important: Do not change the description attribute. 
    /// The value in the description attribute is used to parse the value of a (raw) register value
    /// </remarks>
    public enum EIcc4CRegisters
    {
        // USER 

        #region USER

        // REQ-25306 - M

        [Description("float")]
        DeviceEepromActiveChannel = 0x1008,

        // REQ_25204 - O
        [Description("int")]
        StatusDeviceDetectOverride = 0x1009,

        // REQ_12355 - M
        [Description("int")]
        McuId = 0x100E,

        // REQ_32532 - M
        [Description("int")]
        McuLoad = 0x100F,

        // REQ_45555 - M
        [Description("int")]
        McuOverloadCounter = 0x1010,

        /// <summary>
        /// This is the only member described as "string", so any code that switches on the
        /// Description text meets this case here and nowhere else. Its address 0x1011 directly
        /// follows the MCU registers at 0x100E to 0x1010 in the 0x10xx range.
        /// </summary>
        [Description("string")] // vector
        VCM_TYPE = 0x1011,

        // REQ-24043 - O
        [Description("float")]
        BoardEepromLock = 0x2000,

        /// <summary>
        /// The board EEPROM fields from 0x2000 to 0x2004 use the same low bytes as the device
        /// EEPROM fields from 0x2100 to 0x2104: lock at 0x00, version at 0x01, subversion at 0x02,
        /// part configuration at 0x03 and its version at 0x04. For example, board version 0x2001
        /// matches device version 0x2101. Both lock registers are described as "float".
        /// </summary>
        [Description("int")]
        BoardEepromVersion = 0x2001,

        /// <summary>
        /// The subversion sits one address above the version in both EEPROM blocks: 0x2002 here and
        /// 0x2102 for the device.
        /// </summary>
        [Description("int")]
        BoardEepromSubVersion = 0x2002,

        /// <summary>
        /// Part configuration and its version are adjacent, at 0x2003 and 0x2004. The device block
        /// keeps the same pair at 0x2103 and 0x2104.
        /// </summary>
        [Description("int")]
        BoardEepromPartConfiguration = 0x2003,

        [Description("int")]
        BoardEepromPartConfigurationVersion = 0x2004,

        /// <summary>
        /// The mirroring of the device EEPROM stops here. In the device block, low byte 0x05
        /// (0x2105) holds the maximum positive current, not a revision, so the two blocks must not
        /// be treated as sharing one layout past 0x04.
        /// </summary>
        [Description("int")]
        BoardEepromPartRevision = 0x2005,

        // REQ-24018 - M

        [Description("int")]
        BoardEepromDhcpEnabled = 0x2006,
        /// <summary>
        /// The network settings run without gaps from 0x2006 to 0x2009 (DHCP, TCP port, UDP port,
        /// I2C slave address), and all four are described as "int".
        /// </summary>
        [Description("int")]
        BoardEepromTcpIpPort = 0x2007,
        /// <summary>
        /// The UDP port at 0x2008 comes directly after the TCP port at 0x2007.
        /// </summary>
        [Description("int")]
        BoardEepromUdpPort = 0x2008,
        /// <summary>
        /// 0x2009 closes the run of communication settings. The next address, 0x200A, starts the
        /// settings that follow.
        /// </summary>
        [Description("int")]
        BoardEepromI2CSlaveAddress = 0x2009,
        /// <summary>
        /// The Description changes inside a run of consecutive addresses: 0x200A is "int" and
        /// 0x200B is "float". The value type therefore cannot be worked out from an address range,
        /// and each member's own attribute has to be read.
        /// </summary>
        [Description("int")]
        BoardEepromFeAutostart = 0x200A,
        /// <summary>
        /// Described as "float", unlike the integer settings on both sides of it at 0x200A and
        /// 0x200C.
        /// </summary>
        [Description("float")]
        BoardEepromFeVoltage = 0x200B,
        /// <summary>
        /// Stored as "int" at 0x200C. The live register MiscFeaturesOutputStagePwmFrequency at
        /// 0x2503 carries the same Description.
        /// </summary>
        [Description("int")]
        BoardEepromPwmFreq = 0x200C,
        /// <summary>
        /// The three channel-mask registers take consecutive addresses from 0x200D to 0x200F, and
        /// each is described as "int".
        /// </summary>
        [Description("int")]
        BoardEepromPwmEnableChanMask = 0x200D,
        /// <summary>
        /// This is the middle of the three mask registers (0x200D, 0x200E, 0x200F).
        /// </summary>
        [Description("int")]
        BoardEepromDeviceDetectChanMask = 0x200E,
        /// <summary>
        /// 0x200F ends the mask run. The temperature limits that follow start at 0x2010.
        /// </summary>
        [Description("int")]
        BoardEepromDevice3v3StateChanMask = 0x200F,
        /// <summary>
        /// The temperature settings come in limit and hysteresis pairs, each pair on an even
        /// address followed by the next odd one: 0x2010 and 0x2011, then 0x2012 and 0x2013. All
        /// four are "float".
        /// </summary>
        [Description("float")]
        BoardEepromPsTempLimit = 0x2010,
        /// <summary>
        /// The hysteresis for the limit at 0x2010 is stored one address above it.
        /// </summary>
        [Description("float")]
        BoardEepromPsTempHyst = 0x2011,
        /// <summary>
        /// This starts the second limit and hysteresis pair, at 0x2012.
        /// </summary>
        [Description("float")]
        BoardEepromOsTempLimit = 0x2012,
        /// <summary>
        /// The hysteresis at 0x2013 pairs with the limit at 0x2012, in the same way that 0x2011
        /// pairs with 0x2010.
        /// </summary>
        [Description("float")]
        BoardEepromOsTempHyst = 0x2013,
        [Description("int")]
        BoardEepromAutoconfig = 0x2014,
        [Description("int")]
        BoardEepromUsbPdProfile = 0x2014,
        /// <summary>
        /// The calibration timestamp is described as "int", just like
        /// DeviceEepromProductionTimeStamp at 0x2108.
        /// </summary>
        [Description("int")]
        BoardEepromCalibrationTimeStamp = 0x2015,
        /// <summary>
        /// The input interface setting at 0x2016 is one of the integer settings that run from
        /// 0x2014 to 0x2019.
        /// </summary>
        [Description("int")]
        BoardEepromInputInterface = 0x2016,
        /// <summary>
        /// The slave register count lives at 0x2017, between the input interface at 0x2016 and the
        /// power-on delay at 0x2018.
        /// </summary>
        [Description("int")]
        BoardEepromSlaveNumberOFRegisters = 0x2017,
        /// <summary>
        /// The power-on delay at 0x2018 is stored as "int", with no unit stated here.
        /// </summary>
        [Description("int")]
        BoardEepromPowerOnDelay = 0x2018,

        /// <summary>
        /// 0x2019 is the last address of the run that began at 0x2014. The current-limit registers
        /// take over at 0x201A.
        /// </summary>
        [Description("int")]
        BoardEepromParsingResult = 0x2019,

        /// <summary>
        /// This is declared here, but its value 0x2022 lies past the current-limit run from 0x201A
        /// to 0x2021 and just before GpioPinFunction at 0x2023. Placement in the source does not
        /// matter, because the value is explicit.
        /// </summary>
        [Description("int")]
        BoardEepromFeedbackMode = 0x2022,

        // REQ-43405 - O
        [Description("int")] // Unit: current
        PositiveCurrentLimitCH0 = 0x201A,

        /// <summary>
        /// The current limits go in pairs per channel: positive at 0x201A + 2N and negative one
        /// address above it. For example, channel 2 uses 0x201E and 0x201F. All eight are described
        /// as "int".
        /// </summary>
        [Description("int")] // Unit: current
        NegativeCurrentLimitCH0 = 0x201B,
        /// <summary>
        /// Channel 1 pair: positive at 0x201C, negative at 0x201D.
        /// </summary>
        [Description("int")] // Unit: current
        PositiveCurrentLimitCH1 = 0x201C,
        /// <summary>
        /// The negative limit of channel 1 is at 0x201D, which is 0x201A + 2×1 + 1.
        /// </summary>
        [Description("int")] // Unit: current
        NegativeCurrentLimitCH1 = 0x201D,
        /// <summary>
        /// Channel 2 pair: positive at 0x201E, negative at 0x201F.
        /// </summary>
        [Description("int")] // Unit: current
        PositiveCurrentLimitCH2 = 0x201E,
        /// <summary>
        /// The negative limit of channel 2 is at 0x201F.
        /// </summary>
        [Description("int")] // Unit: current
        NegativeCurrentLimitCH2 = 0x201F,
        /// <summary>
        /// Channel 3 pair: positive at 0x2020, negative at 0x2021. This is the last pair of the
        /// run.
        /// </summary>
        [Description("int")] // Unit: current
        PositiveCurrentLimitCH3 = 0x2020,
        /// <summary>
        /// 0x2021 is the highest current-limit address, 0x201A + 2×3 + 1.
        /// </summary>
        [Description("int")] // Unit: current
        NegativeCurrentLimitCH3 = 0x2021,

        /// <summary>
        /// The GPIO pin function sits at 0x2023, directly after the feedback mode at 0x2022.
        /// </summary>
        [Description("int")]
        GpioPinFunction = 0x2023,

        /// <summary>
        /// There are nine "byte[]" network registers from 0x2030 to 0x2038. The IPv4 address,
        /// subnet mask, gateway and DNS occupy 0x2031 to 0x2034, and their IPv6 counterparts follow
        /// in the same order at 0x2035 to 0x2038. Each IPv6 field is therefore its IPv4 field plus
        /// 4; for example, the gateway moves from 0x2033 to 0x2037.
        /// </summary>
        [Description("byte[]")] // vector
        BoardEepromMacAddress = 0x2030,
        /// <summary>
        /// The IPv4 address at 0x2031 pairs with the IPv6 address at 0x2035.
        /// </summary>
        [Description("byte[]")] // vector
        BoardEepromIpAddress = 0x2031,
        /// <summary>
        /// The IPv4 subnet mask at 0x2032 pairs with the IPv6 subnet mask at 0x2036.
        /// </summary>
        [Description("byte[]")] // vector
        BoardEepromIpSubnetMask = 0x2032,
        /// <summary>
        /// The IPv4 gateway at 0x2033 pairs with the IPv6 gateway at 0x2037.
        /// </summary>
        [Description("byte[]")] // vector
        BoardEepromIpGateway = 0x2033,
        /// <summary>
        /// The IPv4 DNS at 0x2034 pairs with the IPv6 DNS at 0x2038.
        /// </summary>
        [Description("byte[]")] // vector
        BoardEepromIpDNS = 0x2034,
        /// <summary>
        /// This starts the IPv6 group. Each member here is the matching IPv4 member plus 4.
        /// </summary>
        [Description("byte[]")] // vector
        BoardEepromIpV6Address = 0x2035,
        [Description("byte[]")] // vector
        BoardEepromIpv6SubnetMask = 0x2036,
        [Description("byte[]")] // vector
        BoardEepromIpv6Gateway = 0x2037,
        [Description("byte[]")] // vector
        BoardEepromIpv6DNS = 0x2038,
        
        // REQ-42072 - M
        [Description("float")]
        DeviceEepromLock = 0x2100,

        // REQ-27432 - M
        [Description("int")]
        DeviceEepromVersion = 0x2101,

        // REQ-32942 - M
        [Description("int")]
        DeviceEepromSubversion = 0x2102,

        // REQ-43334 - M
        [Description("int")]
        DeviceEepromPartConfiguration = 0x2103,

        // REQ-37365 - M
        [Description("int")]
        DeviceEepromPartConfigurationVersion = 0x2104,

        // REQ-28752 - M
        [Description("float")] // Unit: current
        DeviceEepromMaxPositiveCurrent = 0x2105,

        // REQ-27905 - M
        [Description("float")] // Unit: current 
        DeviceEepromMaxNegativeCurrent = 0x2106,

        // REQ-45211 - O
        [Description("int")]
        DeviceEepromOqcResult = 0x2107,

        // REQ-41430 - O
        [Description("int")]
        DeviceEepromProductionTimeStamp = 0x2108,

        // REQ-20123 - M
        [Description("int")]
        DeviceEepromReparseEeprom = 0x2109,

        /// <summary>
        /// 0x210A closes the device EEPROM block. That block runs from 0x2100 to 0x210A with no
        /// unused address, which makes eleven registers.
        /// </summary>
        [Description("int")]
        DeviceEepromSize = 0x210A,

        // REQ-31890 - O
        [Description("float")]  // Unit: degree Celsius
        DeviceTemperature = 0x2200,

        // REQ-49553 - O
        [Description("float")] // Unit: degree Celsius
        DeviceTemperatureThreshold = 0x2201,

        /// <summary>
        /// Each temperature has a reading at an even address and its threshold at the next odd one:
        /// device 0x2200/0x2201, board output 0x2202/0x2203, board power 0x2204/0x2205 and MCU
        /// 0x2206/0x2207. All are "float".
        /// </summary>
        [Description("float")]  // Unit: degree Celsius
        BoardOutputTemperature = 0x2202,

        // REQ-41787 - O
        [Description("float")] // Unit: degree Celsius
        BoardOutputTemperatureThreshold = 0x2203,

        /// <summary>
        /// The board power temperature reading at 0x2204 has its threshold at 0x2205.
        /// </summary>
        [Description("float")]  // Unit: degree Celsius
        BoardPowerTemperature = 0x2204,

        // REQ-47712 - O
        [Description("float")] // Unit: degree Celsius
        BoardPowerTemperatureThreshold = 0x2205,

        /// <summary>
        /// The MCU temperature reading at 0x2206 pairs with the threshold at 0x2207. This is the
        /// last of the four pairs.
        /// </summary>
        [Description("float")] // Unit: degree Celsius
        MicroControllerUnitTemperature = 0x2206,
        // REQ-37872 - O
        [Description("float")] // Unit: degree Celsius
        MicroControllerUnitTemperatureThreshold = 0x2207,

        // REQ-45432 - M
        [Description("int")]
        LoggedRegisterAddress0 = 0x2400,
        /// <summary>
        /// There are six logged address slots, numbered 0 to 5, at 0x2400 + N. For example, slot 4
        /// is 0x2404.
        /// </summary>
        [Description("int")]
        LoggedRegisterAddress1 = 0x2401,
        /// <summary>
        /// Slot 2 of the six logged address slots.
        /// </summary>
        [Description("int")]
        LoggedRegisterAddress2 = 0x2402,
        /// <summary>
        /// Slot 3 is at 0x2403.
        /// </summary>
        [Description("int")]
        LoggedRegisterAddress3 = 0x2403,
        /// <summary>
        /// Slot 4 is at 0x2404.
        /// </summary>
        [Description("int")]
        LoggedRegisterAddress4 = 0x2404,
        /// <summary>
        /// Slot 5 at 0x2405 is the last slot. The logger controls start at 0x2410 and leave 0x2406
        /// to 0x240F unused in this enum.
        /// </summary>
        [Description("int")]
        LoggedRegisterAddress5 = 0x2405,

        // REQ-38668 - M
        [Description("int")]
        LoggerRun = 0x2410,
        // REQ-44992 - O
        [Description("float")]  // Unit: 1/s
        LoggerSamplingRate = 0x2411,
        // REQ-27445 - M
        [Description("float")]  // Unit: 1/s
        LoggerMinimumSamplingRate = 0x2412,
        // REQ-53874 - O
        [Description("float")]  // Unit: 1/s
        LoggerMaximumSamplingRate = 0x2413,

        // REQ-42085 - M
        [Description("int")]
        RegisterLog0 = 0x2400,
        /// <summary>
        /// This member follows the same 0x2400 + N numbering as the logged address slots.
        /// </summary>
        [Description("int")]
        RegisterLog1 = 0x2401,
        [Description("int")]
        RegisterLog2 = 0x2402,
        [Description("int")]
        RegisterLog3 = 0x2403,
        [Description("int")]
        RegisterLog4 = 0x2404,
        [Description("int")]
        RegisterLog5 = 0x2405,

        // REQ-48043 - M
        [Description("int")]
        MiscFeaturesResetFw = 0x2500,

        // REQ-43552 - O
        [Description("int")]
        MiscFeaturesFrontEndPowerState = 0x2501,
        /// <summary>
        /// The voltage at 0x2502 is a "float" in Volt, next to the integer power state at 0x2501.
        /// </summary>
        [Description("float")]  // Unit: Volt
        MiscFeaturesFrontEndVoltage = 0x2502,
        // REQ-41552 - M
        [Description("int")]
        MiscFeaturesOutputStagePwmFrequency = 0x2503,
        // REQ-24755 - O
        [Description("int")]
        MiscFeaturesEnableOutputStageChannel0 = 0x2504,
        /// <summary>
        /// Each output stage channel has its enable at 0x2504 + N. For example, channel 1 is at
        /// 0x2505.
        /// </summary>
        [Description("int")]
        MiscFeaturesEnableOutputStageChannel1 = 0x2505,
        /// <summary>
        /// The enable for channel 2 is at 0x2506.
        /// </summary>
        [Description("int")]
        MiscFeaturesEnableOutputStageChannel2 = 0x2506,
        /// <summary>
        /// The enable for channel 3 is at 0x2507. The ADC current readings start right after it, at
        /// 0x2508.
        /// </summary>
        [Description("int")]
        MiscFeaturesEnableOutputStageChannel3 = 0x2507,
        /// <summary>
        /// The ADC readings are four currents at 0x2508 + N followed by four voltages at 0x250C +
        /// N. A channel's voltage is therefore its current address plus 4; for channel 1 these are
        /// 0x2509 and 0x250D.
        /// </summary>
        [Description("float")]  // Unit: Ampere
        MiscFeaturesAdcI0 = 0x2508,
        /// <summary>
        /// The channel 1 current is at 0x2509, and its voltage counterpart is at 0x250D.
        /// </summary>
        [Description("float")]  // Unit: Ampere
        MiscFeaturesAdcI1 = 0x2509,
        /// <summary>
        /// The channel 2 current is at 0x250A, and its voltage counterpart is at 0x250E.
        /// </summary>
        [Description("float")]  // Unit: Ampere
        MiscFeaturesAdcI2 = 0x250A,
        /// <summary>
        /// The channel 3 current is at 0x250B, and its voltage counterpart is at 0x250F.
        /// </summary>
        [Description("float")]  // Unit: Ampere
        MiscFeaturesAdcI3 = 0x250B,
        /// <summary>
        /// This starts the voltage readings, at 0x250C + N.
        /// </summary>
        [Description("float")]  // Unit: Volt
        MiscFeaturesAdcV0 = 0x250C,
        /// <summary>
        /// The channel 1 voltage is 0x2509 + 4.
        /// </summary>
        [Description("float")]  // Unit: Volt
        MiscFeaturesAdcV1 = 0x250D,
        /// <summary>
        /// The channel 2 voltage is 0x250A + 4.
        /// </summary>
        [Description("float")]  // Unit: Volt
        MiscFeaturesAdcV2 = 0x250E,
        /// <summary>
        /// The channel 3 voltage at 0x250F is the last ADC reading.
        /// </summary>
        [Description("float")]  // Unit: Volt
        MiscFeaturesAdcV3 = 0x250F,
        /// <summary>
        /// The per-channel device power registers take 0x2510 + N, and the device type registers
        /// follow at 0x2514 + N. A channel's type address is its power address plus 4.
        /// </summary>
        [Description("int")]
        MiscFeaturesDevPower0 = 0x2510,
        /// <summary>
        /// Device power for channel 1 is at 0x2511.
        /// </summary>
        [Description("int")]
        MiscFeaturesDevPower1 = 0x2511,
        /// <summary>
        /// Device power for channel 2 is at 0x2512.
        /// </summary>
        [Description("int")]
        MiscFeaturesDevPower2 = 0x2512,
        /// <summary>
        /// Device power for channel 3 is at 0x2513.
        /// </summary>
        [Description("int")]
        MiscFeaturesDevPower3 = 0x2513,
        /// <summary>
        /// The device type group begins at 0x2514, which is 0x2510 + 4.
        /// </summary>
        [Description("int")]
        MiscFeaturesDevType0 = 0x2514,
        /// <summary>
        /// Device type for channel 1 is at 0x2515.
        /// </summary>
        [Description("int")]
        MiscFeaturesDevType1 = 0x2515,
        /// <summary>
        /// Device type for channel 2 is at 0x2516.
        /// </summary>
        [Description("int")]
        MiscFeaturesDevType2 = 0x2516,
        /// <summary>
        /// Device type for channel 3 is at 0x2517.
        /// </summary>
        [Description("int")]
        MiscFeaturesDevType3 = 0x2517,
        /// <summary>
        /// The three supply readings use consecutive addresses: Volt at 0x2518, Ampere at 0x2519
        /// and Volt again at 0x251A. All three are "float".
        /// </summary>
        [Description("float")] // Unit: Volt
        MiscFeaturesUin = 0x2518,
        /// <summary>
        /// The input current reading at 0x2519 sits between the two voltage readings.
        /// </summary>
        [Description("float")] // Unit: Ampere
        MiscFeaturesIin = 0x2519,
        /// <summary>
        /// The second voltage reading is at 0x251A, directly before the analog inputs at 0x251B.
        /// </summary>
        [Description("float")] // Unit: Volt
        MiscFeaturesUfe = 0x251A,
        /// <summary>
        /// The four analog inputs are at 0x251B + N, with channel 3 at 0x251E. All are "float", and
        /// no unit comment is given.
        /// </summary>
        [Description("float")]
        MiscFeaturesAnlgIn0 = 0x251B,
        /// <summary>
        /// Analog input 1 is at 0x251C.
        /// </summary>
        [Description("float")]
        MiscFeaturesAnlgIn1 = 0x251C,
        /// <summary>
        /// Analog input 2 is at 0x251D.
        /// </summary>
        [Description("float")]
        MiscFeaturesAnlgIn2 = 0x251D,
        /// <summary>
        /// Analog input 3 at 0x251E is followed by MiscFeaturesAutoConfig at 0x251F, which is
        /// declared further down.
        /// </summary>
        [Description("float")]
        MiscFeaturesAnlgIn3 = 0x251E,
        // REQ-31425 - M
        [Description("int")]
        MiscFeaturesSetWcState = 0x2520,
        // REQ-49264 - O
        [Description("float")] // Unit: kilo Ohm
        MiscFeaturesResistance0 = 0x2521,
        /// <summary>
        /// The resistance readings take 0x2521 + N. No member here uses 0x2525, and the set-default
        /// register comes next at 0x2526.
        /// </summary>
        [Description("float")] // Unit: kilo Ohm
        MiscFeaturesResistance1 = 0x2522,
        /// <summary>
        /// Resistance reading 2 is at 0x2523.
        /// </summary>
        [Description("float")] // Unit: kilo Ohm
        MiscFeaturesResistance2 = 0x2523,
        /// <summary>
        /// Resistance reading 3 is at 0x2524, the last of the four.
        /// </summary>
        [Description("float")] // Unit: kilo Ohm
        MiscFeaturesResistance3 = 0x2524,
        // REQ-30481 - M
        [Description("int")]
        MiscFeaturesSetDefaultState = 0x2526,
        /// <summary>
        /// Its value 0x251F fills the address between analog input 3 at 0x251E and the set-WC-state
        /// register at 0x2520, even though it is declared after 0x2526.
        /// </summary>
        [Description("int")]
        MiscFeaturesAutoConfig = 0x251F,

        /// <summary>
        /// The GPIO state and direction are adjacent, at 0x2527 and 0x2528.
        /// </summary>
        [Description("int")]
        MiscFeaturesGpioState = 0x2527,
        /// <summary>
        /// The GPIO direction is at 0x2528. No member uses 0x2529, and the next value is 0x252A.
        /// </summary>
        [Description("int")]
        MiscFeaturesGpioDirection = 0x2528,
        /// <summary>
        /// This is the only "float" among the GPIO and pin registers, and it is the highest value
        /// in the 0x25xx range.
        /// </summary>
        [Description("float")]
        MiscFeaturesPinAvg	= 0x252A,

        // REQ-48353 - M
        [Description("int")]
        VpuPersistenceSave = 0x2600,

        // REQ-25636 - O
        [Description("int[]")]
        VectorPatternMemory = 0x2600,

        // REQ-38287 - M
        [Description("int")]
        SnapshotCapacity = 0x2700,

        // REQ-42521 - O
        [Description("int")]
        DefaultSnapshot = 0x2701,

        // REQ-15902 - M
        [Description("int")]
        SnapshotErrorSystem = 0x2702,

        // REQ-34257 - M
        [Description("int")]
        SnapshotErrorRegister = 0x2703,
        /// <summary>
        /// The snapshot error information takes three consecutive "int" registers: system at
        /// 0x2702, register at 0x2703 and value at 0x2704.
        /// </summary>
        [Description("int")]
        SnapshotErrorValue = 0x2704,

        // REQ-41883 - M
        [Description("int")]
        VectorAdapterVectorData = 0x2800,

        // REQ-37993 - M
        [Description("int")]
        VectorAdapterVectorAddress = 0x2801,

        // REQ-49048 - M
        [Description("int")]
        VectorAdapterVectorIndex = 0x2802,

        // REQ-42804 - M
        [Description("int")]
        VectorAdapterVectorDataSize = 0x2803,

        // REQ-46521 - M
        [Description("int")]
        VectorAdapterVectorWrite = 0x2804,

        // REQ-42319 - M
        [Description("int")]
        VectorAdapterVectorRead = 0x2805,

        // REQ-44532 - O
        [Description("int")]
        VectorAdapterErrorFlag = 0x2806,

        // REQ-23662 - O
        [Description("boolean")]
        EnableHallSensorReadout = 0x2B00,

        // REQ-23765 - O
        [Description("float")]  // Unit: Volt
        NormalisedHallSensor0 = 0x2B01,
        /// <summary>
        /// There are three Hall sensors. Their normalised values are at 0x2B01 + N in Volt, and
        /// their raw integer values are at 0x2B04 + N, so the raw address is the normalised address
        /// plus 3. For example, sensor 2 uses 0x2B03 and 0x2B06.
        /// </summary>
        [Description("float")]  // Unit: Volt
        NormalisedHallSensor1 = 0x2B02,
        /// <summary>
        /// The normalised reading of sensor 2 is at 0x2B03, and its raw reading is at 0x2B06.
        /// </summary>
        [Description("float")]  // Unit: Volt
        NormalisedHallSensor2 = 0x2B03,
        /// <summary>
        /// The raw readings begin at 0x2B04, which is the normalised sensor 0 address 0x2B01 plus
        /// 3.
        /// </summary>
        [Description("int")]
        RawHallSensor0 = 0x2B04,
        /// <summary>
        /// The raw reading of sensor 1 is at 0x2B05.
        /// </summary>
        [Description("int")]
        RawHallSensor1 = 0x2B05,
        /// <summary>
        /// The raw reading of sensor 2 is at 0x2B06, the last of the sensor readings.
        /// </summary>
        [Description("int")]
        RawHallSensor2 = 0x2B06,
        /// <summary>
        /// The filter type, burst size and compensation type are consecutive "int" registers from
        /// 0x2B07 to 0x2B09.
        /// </summary>
        [Description("int")]
        HallFeedbackFilterType = 0x2B07,
        /// <summary>
        /// The burst size is at 0x2B08.
        /// </summary>
        [Description("int")]
        HallFeedbackBurstSize = 0x2B08,
        /// <summary>
        /// The compensation type is at 0x2B09.
        /// </summary>
        [Description("int")]
        HallFeedbackTCompType = 0x2B09,
        /// <summary>
        /// The sensor init request and its done flag are adjacent "boolean" registers, at 0x2B0A
        /// and 0x2B0B.
        /// </summary>
        [Description("boolean")]
        HallFeedbackSensorInit = 0x2B0A,
        /// <summary>
        /// The done flag at 0x2B0B follows the init register at 0x2B0A.
        /// </summary>
        [Description("boolean")]
        HallFeedbackSensorInitDone = 0x2B0B,
        /// <summary>
        /// The I2C address at 0x2B0C is the last Hall register and is described as "int".
        /// </summary>
        [Description("int")]
        HallFeedbackI2CAddress = 0x2B0C,

        // REQ-40838 - M
        [Description("int")]
        XprControlFrameRate = 0x2E00,
        
        // REQ-31128 - O
        [Description("int")]
        XprControlWaveformShape = 0x2E01,
        /// <summary>
        /// The XPR status is at 0x2E02, between the waveform shape at 0x2E01 and the device model
        /// at 0x2E03.
        /// </summary>
        [Description("int")]
        XprControlStatus = 0x2E02,
        /// <summary>
        /// The device model is at 0x2E03.
        /// </summary>
        [Description("int")]
        XprControlDeviceModel = 0x2E03,
        /// <summary>
        /// The VPU length at 0x2E04 is an "int", and the VPU sampling value that follows at 0x2E05
        /// is a "float" in Hertz.
        /// </summary>
        [Description("int")]
        XprControlVpuLength = 0x2E04,
        /// <summary>
        /// This "float" in Hertz sits at 0x2E05.
        /// </summary>
        [Description("float")]  // Unit: Hertz
        XprControlVpuSampling = 0x2E05,

        // REQ-49321 - M
        [Description("int")]
        XprControlActiveChannel = 0x2E06,

        // REQ-46762 - O
        [Description("int")]
        XprControlSupportedFrameRatesCount = 0x2E07,

        /// <summary>
        /// Reference signals exist only for channels 0 and 1, at 0x2E08 and 0x2E09. Each is an
        /// array described as "float[]".
        /// </summary>
        [Description("float[]")] // vector
        XprControlReferenceSignalChannel0 = 0x2E08,
        /// <summary>
        /// The channel 1 reference signal at 0x2E09 directly follows the channel 0 signal at
        /// 0x2E08.
        /// </summary>
        [Description("float[]")] // vector
        XprControlReferenceSignalChannel1 = 0x2E09,
        /// <summary>
        /// This "float[]" register at 0x2E0A shares its name stem with the integer count at 0x2E07.
        /// </summary>
        [Description("float[]")] // vector
        XprControlSupportedFrameRate = 0x2E0A,

        // REQ-26101 - O
        [Description("int")]
        SpiReadPointer0 = 0x3000,
        /// <summary>
        /// The second SPI read pointer is at 0x3001, next to the first at 0x3000. The system tick
        /// follows at 0x3002.
        /// </summary>
        [Description("int")]
        SpiReadPointer1 = 0x3001,
        /// <summary>
        /// The SPI system tick at 0x3002 is the last SPI register.
        /// </summary>
        [Description("int")]
        SpiSystemTick = 0x3002,

        // REQ-46526 - O
        [Description("int")]
        I2CReadPointer0 = 0x3100,
        /// <summary>
        /// The I2C registers mirror the SPI layout in the 0x31xx range: two read pointers at 0x3100
        /// and 0x3101, then two write error responses at 0x3102 and 0x3103.
        /// </summary>
        [Description("int")]
        I2CReadPointer1 = 0x3101,
        /// <summary>
        /// Write error response 0 is at 0x3102.
        /// </summary>
        [Description("int")]
        I2CWriteErrorResponse0 = 0x3102,
        /// <summary>
        /// Write error response 1 is at 0x3103.
        /// </summary>
        [Description("int")]
        I2CWriteErrorResponse1 = 0x3103,

        // REQ-45771 - O
        [Description("boolean")]
        SmartStepManagerIsActiveChannel0 = 0x3A00,
        /// <summary>
        /// The active flag for channel N is a "boolean" at 0x3A00 + N. For example, channel 1 is at
        /// 0x3A01.
        /// </summary>
        [Description("boolean")]
        SmartStepManagerIsActiveChannel1 = 0x3A01,
        /// <summary>
        /// The channel 2 flag is at 0x3A02.
        /// </summary>
        [Description("boolean")]
        SmartStepManagerIsActiveChannel2 = 0x3A02,
        /// <summary>
        /// The channel 3 flag is at 0x3A03.
        /// </summary>
        [Description("boolean")]
        SmartStepManagerIsActiveChannel3 = 0x3A03,

        #endregion

        #region ADVANCED USER

        // ADVANCED_USER

        #region Input Signal Stage

        [Description("int")]
        InputSignalStageSystemChannel0 = 0x4000,
        /// <summary>
        /// The system registers use a stride of 5 per channel: channel N starts at 0x4000 + 5N.
        /// Within a group, the input stage sits at offset 0, the control mode stage at offset 2 and
        /// output conditioning at offset 3. For example, channel 2 gives 0x400A, 0x400C and 0x400D.
        /// </summary>
        [Description("int")]
        InputSignalStageSystemChannel1 = 0x4005,
        /// <summary>
        /// Channel 2's group starts at 0x400A, which is 0x4000 + 5×2.
        /// </summary>
        [Description("int")]
        InputSignalStageSystemChannel2 = 0x400A,
        /// <summary>
        /// Channel 3's group starts at 0x400F, which is 0x4000 + 5×3.
        /// </summary>
        [Description("int")]
        InputSignalStageSystemChannel3 = 0x400F,

        // OPTIONAL

        [Description("int")]
        ControlModeStageSystemChannel0 = 0x4002,
        /// <summary>
        /// The control mode register for channel N is the group start plus 2. For channel 1 that is
        /// 0x4005 + 2 = 0x4007.
        /// </summary>
        [Description("int")]
        ControlModeStageSystemChannel1 = 0x4007,
        /// <summary>
        /// The channel 2 control mode register is 0x400A + 2.
        /// </summary>
        [Description("int")]
        ControlModeStageSystemChannel2 = 0x400C,
        /// <summary>
        /// The channel 3 control mode register is 0x400F + 2 = 0x4011.
        /// </summary>
        [Description("int")]
        ControlModeStageSystemChannel3 = 0x4011,

        /// <summary>
        /// The output conditioning register for channel N is the group start plus 3. Offsets 1 and
        /// 4 of each five-address group are not used by any member here.
        /// </summary>
        [Description("int")]
        OutputConditioningStageSystemChannel0 = 0x4003,
        /// <summary>
        /// The channel 1 output conditioning register is 0x4005 + 3 = 0x4008.
        /// </summary>
        [Description("int")]
        OutputConditioningStageSystemChannel1 = 0x4008,
        /// <summary>
        /// The channel 2 output conditioning register is 0x400A + 3 = 0x400D.
        /// </summary>
        [Description("int")]
        OutputConditioningStageSystemChannel2 = 0x400D,
        /// <summary>
        /// The channel 3 output conditioning register is 0x400F + 3 = 0x4012, the highest address
        /// in these groups.
        /// </summary>
        [Description("int")]
        OutputConditioningStageSystemChannel3 = 0x4012,

        // Input Stage - static input
        // REQ-15145 -  M

        [Description("int")]
        InputStageStaticInputIdChannel0 = 0x0050,
        /// <summary>
        /// The static input of channel N has its id at 0x0050 + N and its fields in a block at
        /// 0x5000 + 0x100×N. Current is at offset 0x00, the active type at 0x03, focal power at
        /// 0x04 and the unitless value at 0x05. Offsets 0x01 and 0x02 are not used here.
        /// </summary>
        [Description("float")]    // Unit: Ampere
        InputStageStaticInputCurrentChannel0 = 0x5000,
        /// <summary>
        /// The active type at offset 0x03 follows the current at 0x00. Nothing is declared at 0x01
        /// or 0x02.
        /// </summary>
        [Description("int")]
        InputStageStaticInputActiveStaticInputTypeChannel0 = 0x5003,
        /// <summary>
        /// Focal power is at offset 0x04.
        /// </summary>
        [Description("float")]    // Unit: Diopter
        InputStageStaticInputFocalPowerChannel0 = 0x5004,
        /// <summary>
        /// The unitless value at offset 0x05 is the last static input field.
        /// </summary>
        [Description("float")]    // Unit: Unitless
        InputStageStaticInputUnitlessChannel0 = 0x5005,

        /// <summary>
        /// The channel 1 id 0x0051 has the low byte 0x51, which matches the high byte of its block
        /// at 0x5100.
        /// </summary>
        [Description("int")]
        InputStageStaticInputIdChannel1 = 0x0051,
        /// <summary>
        /// Channel 1 current is at block 0x5100 + 0x00.
        /// </summary>
        [Description("float")]    // Unit: Ampere
        InputStageStaticInputCurrentChannel1 = 0x5100,
        /// <summary>
        /// Channel 1 active type is at 0x5103.
        /// </summary>
        [Description("int")]
        InputStageStaticInputActiveStaticInputTypeChannel1 = 0x5103,
        /// <summary>
        /// Channel 1 focal power is at 0x5104.
        /// </summary>
        [Description("float")]    // Unit: Diopter
        InputStageStaticInputFocalPowerChannel1 = 0x5104,
        /// <summary>
        /// Channel 1 unitless value is at 0x5105.
        /// </summary>
        [Description("float")]    // Unit: Unitless
        InputStageStaticInputUnitlessChannel1 = 0x5105,

        /// <summary>
        /// The channel 2 id 0x0052 pairs with the block at 0x5200.
        /// </summary>
        [Description("int")]
        InputStageStaticInputIdChannel2 = 0x0052,
        /// <summary>
        /// Channel 2 current is at 0x5200.
        /// </summary>
        [Description("float")]    // Unit: Ampere
        InputStageStaticInputCurrentChannel2 = 0x5200,
        /// <summary>
        /// Channel 2 active type is at 0x5203.
        /// </summary>
        [Description("int")]
        InputStageStaticInputActiveStaticInputTypeChannel2 = 0x5203,
        /// <summary>
        /// Channel 2 focal power is at 0x5204.
        /// </summary>
        [Description("float")]    // Unit: Diopter
        InputStageStaticInputFocalPowerChannel2 = 0x5204,
        /// <summary>
        /// Channel 2 unitless value is at 0x5205.
        /// </summary>
        [Description("float")]    // Unit: Unitless
        InputStageStaticInputUnitlessChannel2 = 0x5205,

        /// <summary>
        /// The channel 3 id 0x0053 pairs with the block at 0x5300.
        /// </summary>
        [Description("int")]
        InputStageStaticInputIdChannel3 = 0x0053,
        /// <summary>
        /// Channel 3 current is at 0x5300.
        /// </summary>
        [Description("float")]    // Unit: Ampere
        InputStageStaticInputCurrentChannel3 = 0x5300,
        /// <summary>
        /// Channel 3 active type is at 0x5303.
        /// </summary>
        [Description("int")]
        InputStageStaticInputActiveStaticInputTypeChannel3 = 0x5303,
        /// <summary>
        /// Channel 3 focal power is at 0x5304.
        /// </summary>
        [Description("float")]    // Unit: Diopter
        InputStageStaticInputFocalPowerChannel3 = 0x5304,
        /// <summary>
        /// Channel 3 unitless value is at 0x5305, the highest static input address.
        /// </summary>
        [Description("float")]    // Unit: Unitless
        InputStageStaticInputUnitlessChannel3 = 0x5305,

        // REQ-13995 -  O

        [Description("int")]
        InputStageAnalogInputIdChannel0 = 0x0058,
        /// <summary>
        /// The analog input of channel N has its id at 0x0058 + N and its fields in a block at
        /// 0x5800 + 0x100×N. Raw ADC is at offset 0x00, active type at 0x01, current min and max at
        /// 0x02 and 0x03, diopter min and max at 0x04 and 0x05, unit type at 0x07, extrapolation at
        /// 0x08 and LUT size at 0x0A. Offsets 0x06 and 0x09 are unused.
        /// </summary>
        [Description("float")]    // Unit: Unitless
        InputStageAnalogInputAdcRawValueChannel0 = 0x5800,
        /// <summary>
        /// The active type is at offset 0x01.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputActiveInputTypeChannel0 = 0x5801,
        /// <summary>
        /// The current minimum at 0x02 and the maximum at 0x03 form an adjacent pair.
        /// </summary>
        [Description("float")]    // Unit: Ampere
        InputStageAnalogInputCurrentMinChannel0 = 0x5802,
        /// <summary>
        /// The current maximum is at offset 0x03.
        /// </summary>
        [Description("float")]    // Unit: Ampere
        InputStageAnalogInputCurrentMaxChannel0 = 0x5803,
        /// <summary>
        /// The diopter minimum at 0x04 and the maximum at 0x05 form an adjacent pair.
        /// </summary>
        [Description("float")]    // Unit: Diopter
        InputStageAnalogInputDiopterMinChannel0 = 0x5804,
        /// <summary>
        /// The diopter maximum is at offset 0x05. Offset 0x06 is skipped before the unit type.
        /// </summary>
        [Description("float")]    // Unit: Diopter
        InputStageAnalogInputDiopterMaxChannel0 = 0x5805,
        /// <summary>
        /// The unit type is at offset 0x07.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputUnitTypeChannel0 = 0x5807,
        /// <summary>
        /// Extrapolation is at offset 0x08. Offset 0x09 is skipped.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputExtrapolationChannel0 = 0x5808,
        /// <summary>
        /// The LUT size is at offset 0x0A, the last analog input field.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputLutSizeChannel0 = 0x580A,

        /// <summary>
        /// The channel 1 id 0x0059 pairs with its block at 0x5900.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputIdChannel1 = 0x0059,
        /// <summary>
        /// Channel 1 raw ADC is at 0x5900.
        /// </summary>
        [Description("float")]    // Unit: Unitless
        InputStageAnalogInputAdcRawValueChannel1 = 0x5900,
        /// <summary>
        /// Channel 1 active type is at 0x5901.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputActiveInputTypeChannel1 = 0x5901,
        /// <summary>
        /// Channel 1 current minimum is at 0x5902.
        /// </summary>
        [Description("float")]    // Unit: Ampere
        InputStageAnalogInputCurrentMinChannel1 = 0x5902,
        /// <summary>
        /// Channel 1 current maximum is at 0x5903.
        /// </summary>
        [Description("float")]    // Unit: Ampere
        InputStageAnalogInputCurrentMaxChannel1 = 0x5903,
        /// <summary>
        /// Channel 1 diopter minimum is at 0x5904.
        /// </summary>
        [Description("float")]    // Unit: Diopter
        InputStageAnalogInputDiopterMinChannel1 = 0x5904,
        /// <summary>
        /// Channel 1 diopter maximum is at 0x5905.
        /// </summary>
        [Description("float")]    // Unit: Diopter
        InputStageAnalogInputDiopterMaxChannel1 = 0x5905,
        /// <summary>
        /// Channel 1 unit type is at 0x5907.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputUnitTypeChannel1 = 0x5907,
        /// <summary>
        /// Channel 1 extrapolation is at 0x5908.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputExtrapolationChannel1 = 0x5908,
        /// <summary>
        /// Channel 1 LUT size is at 0x590A.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputLutSizeChannel1 = 0x590A,

        /// <summary>
        /// The channel 2 id 0x005A pairs with its block at 0x5A00.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputIdChannel2 = 0x005A,
        /// <summary>
        /// Channel 2 raw ADC is at 0x5A00.
        /// </summary>
        [Description("float")]    // Unit: Unitless
        InputStageAnalogInputAdcRawValueChannel2 = 0x5A00,
        /// <summary>
        /// Channel 2 active type is at 0x5A01.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputActiveInputTypeChannel2 = 0x5A01,
        /// <summary>
        /// Channel 2 current minimum is at 0x5A02.
        /// </summary>
        [Description("float")]    // Unit: Ampere
        InputStageAnalogInputCurrentMinChannel2 = 0x5A02,
        /// <summary>
        /// Channel 2 current maximum is at 0x5A03.
        /// </summary>
        [Description("float")]    // Unit: Ampere
        InputStageAnalogInputCurrentMaxChannel2 = 0x5A03,
        /// <summary>
        /// Channel 2 diopter minimum is at 0x5A04.
        /// </summary>
        [Description("float")]    // Unit: Diopter
        InputStageAnalogInputDiopterMinChannel2 = 0x5A04,
        /// <summary>
        /// Channel 2 diopter maximum is at 0x5A05.
        /// </summary>
        [Description("float")]    // Unit: Diopter
        InputStageAnalogInputDiopterMaxChannel2 = 0x5A05,
        /// <summary>
        /// Channel 2 unit type is at 0x5A07.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputUnitTypeChannel2 = 0x5A07,
        /// <summary>
        /// Channel 2 extrapolation is at 0x5A08.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputExtrapolationChannel2 = 0x5A08,
        /// <summary>
        /// Channel 2 LUT size is at 0x5A0A.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputLutSizeChannel2 = 0x5A0A,

        /// <summary>
        /// The channel 3 id 0x005B pairs with its block at 0x5B00.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputIdChannel3 = 0x005B,
        /// <summary>
        /// Channel 3 raw ADC is at 0x5B00.
        /// </summary>
        [Description("float")]    // Unit: Unitless
        InputStageAnalogInputAdcRawValueChannel3 = 0x5B00,
        /// <summary>
        /// Channel 3 active type is at 0x5B01.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputActiveInputTypeChannel3 = 0x5B01,
        /// <summary>
        /// Channel 3 current minimum is at 0x5B02.
        /// </summary>
        [Description("float")]    // Unit: Ampere
        InputStageAnalogInputCurrentMinChannel3 = 0x5B02,
        /// <summary>
        /// Channel 3 current maximum is at 0x5B03.
        /// </summary>
        [Description("float")]    // Unit: Ampere
        InputStageAnalogInputCurrentMaxChannel3 = 0x5B03,
        /// <summary>
        /// Channel 3 diopter minimum is at 0x5B04.
        /// </summary>
        [Description("float")]    // Unit: Diopter
        InputStageAnalogInputDiopterMinChannel3 = 0x5B04,
        /// <summary>
        /// Channel 3 diopter maximum is at 0x5B05.
        /// </summary>
        [Description("float")]    // Unit: Diopter
        InputStageAnalogInputDiopterMaxChannel3 = 0x5B05,
        /// <summary>
        /// Channel 3 unit type is at 0x5B07.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputUnitTypeChannel3 = 0x5B07,
        /// <summary>
        /// Channel 3 extrapolation is at 0x5B08.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputExtrapolationChannel3 = 0x5B08,
        /// <summary>
        /// Channel 3 LUT size is at 0x5B0A, the highest analog input address.
        /// </summary>
        [Description("int")]
        InputStageAnalogInputLutSizeChannel3 = 0x5B0A,

        // Input Stage - Waveform Signal Generator 

        [Description("int")]
        InputStageSignalGeneratorIdChannel0 = 0x0060,
        /// <summary>
        /// The signal generator of channel N has its id at 0x0060 + N and its fields in a block at
        /// 0x6000 + 0x100×N. The fields fill offsets 0x00 to 0x0F except 0x0A. The waveform unit is
        /// at 0x00.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorWaveformUnitChannel0 = 0x6000,
        /// <summary>
        /// The run register is at offset 0x01.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorWaveformRunChannel0 = 0x6001,
        /// <summary>
        /// The shape is at offset 0x02.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorShapeChannel0 = 0x6002,
        /// <summary>
        /// The frequency is at offset 0x03.
        /// </summary>
        [Description("float")] // Unit: Hz
        InputStageSignalGeneratorFrequencyChannel0 = 0x6003,
        /// <summary>
        /// The amplitude is at offset 0x04.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorAmplitudeChannel0 = 0x6004,
        /// <summary>
        /// The offset is at offset 0x05.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorOffsetChannel0 = 0x6005,
        /// <summary>
        /// The phase delay is at offset 0x06.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorPhaseDelayChannel0 = 0x6006,
        /// <summary>
        /// The cycle count is at offset 0x07.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorCyclesChannel0 = 0x6007,
        /// <summary>
        /// The duty cycle is at offset 0x08.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorDutyCycleChannel0 = 0x6008,
        /// <summary>
        /// The external trigger is at offset 0x09. Offset 0x0A has no member, so the stair number
        /// comes next at 0x0B.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorExternalTriggerChannel0 = 0x6009,
        /// <summary>
        /// The stair number is at offset 0x0B.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorStairNumberChannel0 = 0x600B,
        /// <summary>
        /// The GPIO selection for the external trigger is at offset 0x0C.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorExternalTriggerGpioxChannel0 = 0x600C,
        /// <summary>
        /// The trigger time shift is at offset 0x0D.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorTriggerTimeShiftChannel0 = 0x600D,
        /// <summary>
        /// The trigger duty cycle is at offset 0x0E.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorTriggerDutyCycleChannel0 = 0x600E,
        /// <summary>
        /// The settling delay at offset 0x0F is the last field in the block.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorSettlingDelayChannel0 = 0x600F,

        /// <summary>
        /// Channel 1 uses the same offsets from base 0x6100. For example, its frequency is 0x6100 +
        /// 0x03 = 0x6103.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorIdChannel1 = 0x0061,
        /// <summary>
        /// Channel 1 waveform unit is at 0x6100.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorWaveformUnitChannel1 = 0x6100,
        /// <summary>
        /// Channel 1 run register is at 0x6101.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorWaveformRunChannel1 = 0x6101,
        /// <summary>
        /// Channel 1 shape is at 0x6102.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorShapeChannel1 = 0x6102,
        /// <summary>
        /// Channel 1 frequency is at 0x6103.
        /// </summary>
        [Description("float")] // Unit: Hz
        InputStageSignalGeneratorFrequencyChannel1 = 0x6103,
        /// <summary>
        /// Channel 1 amplitude is at 0x6104.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorAmplitudeChannel1 = 0x6104,
        /// <summary>
        /// Channel 1 offset is at 0x6105.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorOffsetChannel1 = 0x6105,
        /// <summary>
        /// Channel 1 phase delay is at 0x6106.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorPhaseDelayChannel1 = 0x6106,
        /// <summary>
        /// Channel 1 cycle count is at 0x6107.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorCyclesChannel1 = 0x6107,
        /// <summary>
        /// Channel 1 duty cycle is at 0x6108.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorDutyCycleChannel1 = 0x6108,
        /// <summary>
        /// Channel 1 external trigger is at 0x6109.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorExternalTriggerChannel1 = 0x6109,
        /// <summary>
        /// Channel 1 stair number is at 0x610B.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorStairNumberChannel1 = 0x610B,
        /// <summary>
        /// Channel 1 trigger GPIO is at 0x610C.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorExternalTriggerGpioxChannel1 = 0x610C,
        /// <summary>
        /// Channel 1 trigger time shift is at 0x610D.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorTriggerTimeShiftChannel1 = 0x610D,
        /// <summary>
        /// Channel 1 trigger duty cycle is at 0x610E.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorTriggerDutyCycleChannel1 = 0x610E,
        /// <summary>
        /// Channel 1 settling delay is at 0x610F.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorSettlingDelayChannel1 = 0x610F,

        /// <summary>
        /// The channel 2 id 0x0062 pairs with the block at 0x6200.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorIdChannel2 = 0x0062,
        /// <summary>
        /// Channel 2 waveform unit is at 0x6200.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorWaveformUnitChannel2 = 0x6200,
        /// <summary>
        /// Channel 2 run register is at 0x6201.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorWaveformRunChannel2 = 0x6201,
        /// <summary>
        /// Channel 2 shape is at 0x6202.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorShapeChannel2 = 0x6202,
        /// <summary>
        /// Channel 2 frequency is at 0x6203.
        /// </summary>
        [Description("float")] // Unit: Hz
        InputStageSignalGeneratorFrequencyChannel2 = 0x6203,
        /// <summary>
        /// Channel 2 amplitude is at 0x6204.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorAmplitudeChannel2 = 0x6204,
        /// <summary>
        /// Channel 2 offset is at 0x6205.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorOffsetChannel2 = 0x6205,
        /// <summary>
        /// Channel 2 phase delay is at 0x6206.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorPhaseDelayChannel2 = 0x6206,
        /// <summary>
        /// Channel 2 cycle count is at 0x6207.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorCyclesChannel2 = 0x6207,
        /// <summary>
        /// Channel 2 duty cycle is at 0x6208.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorDutyCycleChannel2 = 0x6208,
        /// <summary>
        /// Channel 2 external trigger is at 0x6209.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorExternalTriggerChannel2 = 0x6209,
        /// <summary>
        /// Channel 2 stair number is at 0x620B.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorStairNumberChannel2 = 0x620B,
        /// <summary>
        /// Channel 2 trigger GPIO is at 0x620C.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorExternalTriggerGpioxChannel2 = 0x620C,
        /// <summary>
        /// Channel 2 trigger time shift is at 0x620D.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorTriggerTimeShiftChannel2 = 0x620D,
        /// <summary>
        /// Channel 2 trigger duty cycle is at 0x620E.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorTriggerDutyCycleChannel2 = 0x620E,
        /// <summary>
        /// Channel 2 settling delay is at 0x620F.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorSettlingDelayChannel2 = 0x620F,

        /// <summary>
        /// The channel 3 id 0x0063 pairs with the block at 0x6300.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorIdChannel3 = 0x0063,
        /// <summary>
        /// Channel 3 waveform unit is at 0x6300.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorWaveformUnitChannel3 = 0x6300,
        /// <summary>
        /// Channel 3 run register is at 0x6301.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorWaveformRunChannel3 = 0x6301,
        /// <summary>
        /// Channel 3 shape is at 0x6302.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorShapeChannel3 = 0x6302,
        /// <summary>
        /// Channel 3 frequency is at 0x6303.
        /// </summary>
        [Description("float")] // Unit: Hz
        InputStageSignalGeneratorFrequencyChannel3 = 0x6303,
        /// <summary>
        /// Channel 3 amplitude is at 0x6304.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorAmplitudeChannel3 = 0x6304,
        /// <summary>
        /// Channel 3 offset is at 0x6305.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorOffsetChannel3 = 0x6305,
        /// <summary>
        /// Channel 3 phase delay is at 0x6306.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorPhaseDelayChannel3 = 0x6306,
        /// <summary>
        /// Channel 3 cycle count is at 0x6307.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorCyclesChannel3 = 0x6307,
        /// <summary>
        /// Channel 3 duty cycle is at 0x6308.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorDutyCycleChannel3 = 0x6308,
        /// <summary>
        /// Channel 3 external trigger is at 0x6309.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorExternalTriggerChannel3 = 0x6309,
        /// <summary>
        /// Channel 3 stair number is at 0x630B.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorStairNumberChannel3 = 0x630B,
        /// <summary>
        /// Channel 3 trigger GPIO is at 0x630C.
        /// </summary>
        [Description("int")]
        InputStageSignalGeneratorExternalTriggerGpioxChannel3 = 0x630C,
        /// <summary>
        /// Channel 3 trigger time shift is at 0x630D.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorTriggerTimeShiftChannel3 = 0x630D,
        /// <summary>
        /// Channel 3 trigger duty cycle is at 0x630E.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorTriggerDutyCycleChannel3 = 0x630E,
        /// <summary>
        /// Channel 3 settling delay is at 0x630F, the highest signal generator address.
        /// </summary>
        [Description("float")]
        InputStageSignalGeneratorSettlingDelayChannel3 = 0x630F,

        // Input Stage - Vector Pattern Input 

        // REQ-39501 - O
        [Description("int")]
        InputStageVectorPatternIdChannel0 = 0x0068,
        /// <summary>
        /// The vector pattern of channel N has its id at 0x0068 + N and its fields in a block at
        /// 0x6800 + 0x100×N. The fields fill offsets 0x00 to 0x0C, skip 0x0D, and end with the
        /// trigger divider at 0x0E and the trigger offset at 0x0F. The unit type is at 0x00.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternUnitTypeChannel0 = 0x6800,
        /// <summary>
        /// The run register is at offset 0x01.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternRunChannel0 = 0x6801,
        /// <summary>
        /// The start index at 0x02 and the end index at 0x03 form the first index pair. The second
        /// pair sits at 0x0A and 0x0B.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternStartIndexChannel0 = 0x6802,
        /// <summary>
        /// The end index is at offset 0x03.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternEndIndexChannel0 = 0x6803,
        /// <summary>
        /// The sample rate at offset 0x04 is bounded by name by the minimum and maximum at 0x05 and
        /// 0x06, and all three are "float".
        /// </summary>
        [Description("float")]
        InputStageVectorPatternSampleRateChannel0 = 0x6804,
        /// <summary>
        /// The minimum sampling rate is at offset 0x05.
        /// </summary>
        [Description("float")]
        InputStageVectorPatternMinimumSamplingRateChannel0 = 0x6805,
        /// <summary>
        /// The maximum sampling rate is at offset 0x06.
        /// </summary>
        [Description("float")]
        InputStageVectorPatternMaximumSamplingRateChannel0 = 0x6806,
        /// <summary>
        /// The cycle count is at offset 0x07.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternCyclesChannel0 = 0x6807,
        /// <summary>
        /// The external trigger is at offset 0x08.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternExternalTriggerChannel0 = 0x6808,
        // REQ-48588 - O 
        [Description("int")]
        InputStageVectorPatternOutputChannel0 = 0x6809,
        /// <summary>
        /// The second start index at 0x0A pairs with the second end index at 0x0B, and both repeat
        /// the first pair at 0x02 and 0x03 shifted by 8.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternStartIndex2Channel0 = 0x680A,
        /// <summary>
        /// The second end index is at offset 0x0B.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternEndIndex2Channel0 = 0x680B,
        /// <summary>
        /// The trigger GPIO is at offset 0x0C. Offset 0x0D is not used in any channel.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternExternalTriggerGpioxChannel0 = 0x680C,

        // REQ - 11122 - M
        [Description("int")]
        InputSignalVectorPatternExternalTriggerDividerChannel0 = 0x680E,
        // REQ - 23123 - M
        [Description("int")]
        InputSignalVectorPatternExternalTriggerOffsetChannel0 = 0x680F,

        /// <summary>
        /// Channel 1 repeats the layout from base 0x6900. For example, the second end index is
        /// 0x6900 + 0x0B = 0x690B.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternIdChannel1 = 0x0069,
        /// <summary>
        /// Channel 1 unit type is at 0x6900.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternUnitTypeChannel1 = 0x6900,
        /// <summary>
        /// Channel 1 run register is at 0x6901.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternRunChannel1 = 0x6901,
        /// <summary>
        /// Channel 1 start index is at 0x6902.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternStartIndexChannel1 = 0x6902,
        /// <summary>
        /// Channel 1 end index is at 0x6903.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternEndIndexChannel1 = 0x6903,
        /// <summary>
        /// Channel 1 sample rate is at 0x6904.
        /// </summary>
        [Description("float")]
        InputStageVectorPatternSampleRateChannel1 = 0x6904,
        /// <summary>
        /// Channel 1 minimum sampling rate is at 0x6905.
        /// </summary>
        [Description("float")]
        InputStageVectorPatternMinimumSamplingRateChannel1 = 0x6905,
        /// <summary>
        /// Channel 1 maximum sampling rate is at 0x6906.
        /// </summary>
        [Description("float")]
        InputStageVectorPatternMaximumSamplingRateChannel1 = 0x6906,
        /// <summary>
        /// Channel 1 cycle count is at 0x6907.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternCyclesChannel1 = 0x6907,
        /// <summary>
        /// Channel 1 external trigger is at 0x6908.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternExternalTriggerChannel1 = 0x6908,
        /// <summary>
        /// Channel 1 output register is at 0x6909.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternOutputChannel1 = 0x6909,
        /// <summary>
        /// Channel 1 second start index is at 0x690A.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternStartIndex2Channel1 = 0x690A,
        /// <summary>
        /// Channel 1 second end index is at 0x690B.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternEndIndex2Channel1 = 0x690B,
        // REQ-48588 - O 
        [Description("int")]
        InputStageVectorPatternExternalTriggerGpioxChannel1 = 0x690C,
        // REQ - 11122 - M
        [Description("int")]
        InputSignalVectorPatternExternalTriggerDividerChannel1 = 0x690E,
        // REQ - 23123 - M
        [Description("int")]
        InputSignalVectorPatternExternalTriggerOffsetChannel1 = 0x690F,

        /// <summary>
        /// The channel 2 id 0x006A pairs with the block at 0x6A00.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternIdChannel2 = 0x006A,
        /// <summary>
        /// Channel 2 unit type is at 0x6A00.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternUnitTypeChannel2 = 0x6A00,
        /// <summary>
        /// Channel 2 run register is at 0x6A01.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternRunChannel2 = 0x6A01,
        /// <summary>
        /// Channel 2 start index is at 0x6A02.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternStartIndexChannel2 = 0x6A02,
        /// <summary>
        /// Channel 2 end index is at 0x6A03.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternEndIndexChannel2 = 0x6A03,
        /// <summary>
        /// Channel 2 sample rate is at 0x6A04.
        /// </summary>
        [Description("float")]
        InputStageVectorPatternSampleRateChannel2 = 0x6A04,
        /// <summary>
        /// Channel 2 minimum sampling rate is at 0x6A05.
        /// </summary>
        [Description("float")]
        InputStageVectorPatternMinimumSamplingRateChannel2 = 0x6A05,
        /// <summary>
        /// Channel 2 maximum sampling rate is at 0x6A06.
        /// </summary>
        [Description("float")]
        InputStageVectorPatternMaximumSamplingRateChannel2 = 0x6A06,
        /// <summary>
        /// Channel 2 cycle count is at 0x6A07.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternCyclesChannel2 = 0x6A07,
        /// <summary>
        /// Channel 2 external trigger is at 0x6A08.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternExternalTriggerChannel2 = 0x6A08,
        /// <summary>
        /// Channel 2 output register is at 0x6A09.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternOutputChannel2 = 0x6A09,
        /// <summary>
        /// Channel 2 second start index is at 0x6A0A.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternStartIndex2Channel2 = 0x6A0A,
        /// <summary>
        /// Channel 2 second end index is at 0x6A0B.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternEndIndex2Channel2 = 0x6A0B,
        // REQ-48588 - O 
        [Description("int")]
        InputStageVectorPatternExternalTriggerGpioxChannel2 = 0x6A0C,
        // REQ - 11122 - M
        [Description("int")]
        InputSignalVectorPatternExternalTriggerDividerChannel2 = 0x6A0E,
        // REQ - 23123 - M
        [Description("int")]
        InputSignalVectorPatternExternalTriggerOffsetChannel2 = 0x6A0F,

        /// <summary>
        /// The channel 3 id 0x006B pairs with the block at 0x6B00.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternIdChannel3 = 0x006B,
        /// <summary>
        /// Channel 3 unit type is at 0x6B00.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternUnitTypeChannel3 = 0x6B00,
        /// <summary>
        /// Channel 3 run register is at 0x6B01.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternRunChannel3 = 0x6B01,
        /// <summary>
        /// Channel 3 start index is at 0x6B02.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternStartIndexChannel3 = 0x6B02,
        /// <summary>
        /// Channel 3 end index is at 0x6B03.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternEndIndexChannel3 = 0x6B03,
        /// <summary>
        /// Channel 3 sample rate is at 0x6B04.
        /// </summary>
        [Description("float")]
        InputStageVectorPatternSampleRateChannel3 = 0x6B04,
        /// <summary>
        /// Channel 3 minimum sampling rate is at 0x6B05.
        /// </summary>
        [Description("float")]
        InputStageVectorPatternMinimumSamplingRateChannel3 = 0x6B05,
        /// <summary>
        /// Channel 3 maximum sampling rate is at 0x6B06.
        /// </summary>
        [Description("float")]
        InputStageVectorPatternMaximumSamplingRateChannel3 = 0x6B06,
        /// <summary>
        /// Channel 3 cycle count is at 0x6B07.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternCyclesChannel3 = 0x6B07,
        /// <summary>
        /// Channel 3 external trigger is at 0x6B08.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternExternalTriggerChannel3 = 0x6B08,
        /// <summary>
        /// Channel 3 output register is at 0x6B09.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternOutputChannel3 = 0x6B09,
        /// <summary>
        /// Channel 3 second start index is at 0x6B0A.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternStartIndex2Channel3 = 0x6B0A,
        /// <summary>
        /// Channel 3 second end index is at 0x6B0B.
        /// </summary>
        [Description("int")]
        InputStageVectorPatternEndIndex2Channel3 = 0x6B0B,
        // REQ-48588 - O 
        [Description("int")]
        InputStageVectorPatternExternalTriggerGpioxChannel3 = 0x6B0C,
        // REQ - 11122 - M
        [Description("int")]
        InputSignalVectorPatternExternalTriggerDividerChannel3 = 0x6B0E,
        // REQ - 23123 - M
        [Description("int")]
        InputSignalVectorPatternExternalTriggerOffsetChannel3 = 0x6B0F,

        #endregion

        #region Input Conditioning Stage - Linearization
        // Linearization
        // REQ-37112 - M

        [Description("float")]
        LinearizationCSensor0 = 0x9002,
        /// <summary>
        /// Linearization has three sensor sets, numbered 0 to 2, which matches the three Hall
        /// sensors. Sensor N's coefficients sit in a block at 0x9000 + 0x100×N: C at 0x02, D1 to D4
        /// at 0x03 to 0x06, and E at 0x0B. For example, D2 of sensor 1 is at 0x9104.
        /// </summary>
        [Description("float")]
        LinearizationCSensor1 = 0x9102,
        /// <summary>
        /// The C coefficient of sensor 2 is at 0x9202.
        /// </summary>
        [Description("float")]
        LinearizationCSensor2 = 0x9202,

        /// <summary>
        /// D1 is at offset 0x03 in each sensor block.
        /// </summary>
        [Description("float")]
        LinearizationD1Sensor0 = 0x9003,
        /// <summary>
        /// D1 of sensor 1 is at 0x9103.
        /// </summary>
        [Description("float")]
        LinearizationD1Sensor1 = 0x9103,
        /// <summary>
        /// D1 of sensor 2 is at 0x9203.
        /// </summary>
        [Description("float")]
        LinearizationD1Sensor2 = 0x9203,

        /// <summary>
        /// D2 is at offset 0x04 in each sensor block.
        /// </summary>
        [Description("float")]
        LinearizationD2Sensor0 = 0x9004,
        /// <summary>
        /// D2 of sensor 1 is at 0x9104.
        /// </summary>
        [Description("float")]
        LinearizationD2Sensor1 = 0x9104,
        /// <summary>
        /// D2 of sensor 2 is at 0x9204.
        /// </summary>
        [Description("float")]
        LinearizationD2Sensor2 = 0x9204,

        /// <summary>
        /// D3 is at offset 0x05 in each sensor block.
        /// </summary>
        [Description("float")]
        LinearizationD3Sensor0 = 0x9005,
        /// <summary>
        /// D3 of sensor 1 is at 0x9105.
        /// </summary>
        [Description("float")]
        LinearizationD3Sensor1 = 0x9105,
        /// <summary>
        /// D3 of sensor 2 is at 0x9205.
        /// </summary>
        [Description("float")]
        LinearizationD3Sensor2 = 0x9205,

        /// <summary>
        /// The blank line below does not detach this attribute: in C# an attribute applies to the
        /// next member whatever whitespace lies between, so it still marks LinearizationD4Sensor0
        /// at offset 0x06 as "float".
        /// </summary>
        [Description("float")]

        LinearizationD4Sensor0 = 0x9006,
        /// <summary>
        /// D4 of sensor 1 is at 0x9106.
        /// </summary>
        [Description("float")]
        LinearizationD4Sensor1 = 0x9106,
        /// <summary>
        /// D4 of sensor 2 is at 0x9206.
        /// </summary>
        [Description("float")]
        LinearizationD4Sensor2 = 0x9206,

        /// <summary>
        /// E jumps to offset 0x0B, which leaves 0x07 to 0x0A unused in each sensor block.
        /// </summary>
        [Description("float")]
        LinearizationESensor0 = 0x900B,
        /// <summary>
        /// E of sensor 1 is at 0x910B.
        /// </summary>
        [Description("float")]
        LinearizationESensor1 = 0x910B,
        /// <summary>
        /// E of sensor 2 is at 0x920B, the highest linearization address.
        /// </summary>
        [Description("float")]
        LinearizationESensor2 = 0x920B,

        #endregion

        #region Input Conditioning Stage - Offset and Scale

        // REQ-14332 - M
        [Description("float")] // Unit: current
        InputConditioningOffsetAndScaleGainChannel0 = 0x9800,
        /// <summary>
        /// Offset and scale for channel N sits in a block at 0x9800 + 0x100×N, with gain at 0x00,
        /// offset at 0x01 and transition rate at 0x02. For example, channel 2's offset is at
        /// 0x9A01.
        /// </summary>
        [Description("float")] // Unit: current
        InputConditioningOffsetAndScaleOffsetChannel0 = 0x9801,
        /// <summary>
        /// The transition rate at offset 0x02 is the last field in each offset-and-scale block.
        /// </summary>
        [Description("float")] // Unit: current
        InputConditioningOffsetAndScaleTransitionRateChannel0 = 0x9802,

        /// <summary>
        /// Channel 1 gain is at 0x9900.
        /// </summary>
        [Description("float")] // Unit: current
        InputConditioningOffsetAndScaleGainChannel1 = 0x9900,
        /// <summary>
        /// Channel 1 offset is at 0x9901.
        /// </summary>
        [Description("float")] // Unit: current
        InputConditioningOffsetAndScaleOffsetChannel1 = 0x9901,
        /// <summary>
        /// Channel 1 transition rate is at 0x9902.
        /// </summary>
        [Description("float")] // Unit: current
        InputConditioningOffsetAndScaleTransitionRateChannel1 = 0x9902,

        /// <summary>
        /// Channel 2 gain is at 0x9A00.
        /// </summary>
        [Description("float")] // Unit: current
        InputConditioningOffsetAndScaleGainChannel2 = 0x9A00,
        /// <summary>
        /// Channel 2 offset is at 0x9A01.
        /// </summary>
        [Description("float")] // Unit: current
        InputConditioningOffsetAndScaleOffsetChannel2 = 0x9A01,
        /// <summary>
        /// Channel 2 transition rate is at 0x9A02.
        /// </summary>
        [Description("float")] // Unit: current
        InputConditioningOffsetAndScaleTransitionRateChannel2 = 0x9A02,

        /// <summary>
        /// Channel 3 gain is at 0x9B00.
        /// </summary>
        [Description("float")] // Unit: current
        InputConditioningOffsetAndScaleGainChannel3 = 0x9B00,
        /// <summary>
        /// Channel 3 offset is at 0x9B01.
        /// </summary>
        [Description("float")] // Unit: current
        InputConditioningOffsetAndScaleOffsetChannel3 = 0x9B01,
        /// <summary>
        /// Channel 3 transition rate is at 0x9B02.
        /// </summary>
        [Description("float")] // Unit: current
        InputConditioningOffsetAndScaleTransitionRateChannel3 = 0x9B02,

        /// <summary>
        /// The sensor transform stage is a single set of registers with no channel index. Gain is
        /// at 0xA800, offset at 0xA801 and options at 0xA802, followed by four outputs at 0xA803 +
        /// N.
        /// </summary>
        [Description("float")]
        SensorTransformStageGain = 0xA800,
        /// <summary>
        /// The offset is at 0xA801.
        /// </summary>
        [Description("float")]
        SensorTransformStageOffset = 0xA801,
        /// <summary>
        /// The options register at 0xA802 is the only "int" in this set.
        /// </summary>
        [Description("int")]
        SensorTransformStageOptions = 0xA802,
        /// <summary>
        /// The outputs start at offset 0x03. Output N is at 0xA803 + N.
        /// </summary>
        [Description("float")]
        SensorTransformStageOut0 = 0xA803,
        /// <summary>
        /// Output 1 is at 0xA804.
        /// </summary>
        [Description("float")]
        SensorTransformStageOut1 = 0xA804,
        /// <summary>
        /// Output 2 is at 0xA805.
        /// </summary>
        [Description("float")]
        SensorTransformStageOut2 = 0xA805,
        /// <summary>
        /// Output 3 is at 0xA806, the last sensor transform output.
        /// </summary>
        [Description("float")]
        SensorTransformStageOut3 = 0xA806,

        // REQ-12172 - M
        /// Input Transformation Matrix - IO Coupling - Preconditioning only
        [Description("float")]
        InputTransformationMatrix = 0xa000,

        /// Sensor Transformation Matrix - IO Coupling - Sensor Conditioning only
        [Description("float")]
        SensorTransformationMatrix = 0xa800,

        /// Output Transformation Matrix - IO Coupling - Postconditoning only
        [Description("float")]
        OutputTransformationMatrix = 0xE000,

        // REQ-11368 - M
        [Description("float")]
        OutputTransformStageOut0 = 0xE003,
        /// <summary>
        /// The output transform outputs repeat the 0x03 to 0x06 offsets of the sensor transform
        /// outputs, but from base 0xE000: output N is at 0xE003 + N.
        /// </summary>
        [Description("float")]
        OutputTransformStageOut1 = 0xE004,
        /// <summary>
        /// Output 2 is at 0xE005.
        /// </summary>
        [Description("float")]
        OutputTransformStageOut2 = 0xE005,
        /// <summary>
        /// Output 3 is at 0xE006.
        /// </summary>
        [Description("float")]
        OutputTransformStageOut3 = 0xE006,
        #endregion

        #region Control Mode Stage

        // REQ-23364 - M
        [Description("int")]
        ControlModeStageCurrentModeIdChannel0 = 0x00B0,
        /// <summary>
        /// The control mode ids are grouped by mode: current mode at 0x00B0 + N, PID at 0x00B8 + N
        /// and focal power at 0x00C8 + N. The PID id low byte 0xB8 matches the PID block at 0xB800,
        /// and the focal power id low byte 0xC8 matches the lens compensation block at 0xC800.
        /// </summary>
        [Description("int")]
        ControlModeStageCurrentModeIdChannel1 = 0x00B1,
        /// <summary>
        /// The current mode id for channel 2 is 0x00B2.
        /// </summary>
        [Description("int")]
        ControlModeStageCurrentModeIdChannel2 = 0x00B2,
        /// <summary>
        /// The current mode id for channel 3 is 0x00B3.
        /// </summary>
        [Description("int")]
        ControlModeStageCurrentModeIdChannel3 = 0x00B3,

        /// <summary>
        /// The focal power ids run from 0x00C8 to 0x00CB. They are declared before the PID ids,
        /// even though their values are higher.
        /// </summary>
        [Description("int")]
        ControlModeStageFocalPowerModeIdChannel0 = 0x00C8,
        /// <summary>
        /// The focal power id for channel 1 is 0x00C9.
        /// </summary>
        [Description("int")]
        ControlModeStageFocalPowerModeIdChannel1 = 0x00C9,
        /// <summary>
        /// The focal power id for channel 2 is 0x00CA.
        /// </summary>
        [Description("int")]
        ControlModeStageFocalPowerModeIdChannel2 = 0x00CA,
        /// <summary>
        /// The focal power id for channel 3 is 0x00CB.
        /// </summary>
        [Description("int")]
        ControlModeStageFocalPowerModeIdChannel3 = 0x00CB,

        /// <summary>
        /// The PID ids run from 0x00B8 to 0x00BB, and each pairs with the PID block at 0xB800 +
        /// 0x100×N.
        /// </summary>
        [Description("int")]
        ControlModeStagePIDIdChannel0 = 0x00B8,
        /// <summary>
        /// The PID id for channel 1 is 0x00B9, which pairs with the block at 0xB900.
        /// </summary>
        [Description("int")]
        ControlModeStagePIDIdChannel1 = 0x00B9,
        /// <summary>
        /// The PID id for channel 2 is 0x00BA, which pairs with the block at 0xBA00.
        /// </summary>
        [Description("int")]
        ControlModeStagePIDIdChannel2 = 0x00BA,
        /// <summary>
        /// The PID id for channel 3 is 0x00BB, which pairs with the block at 0xBB00.
        /// </summary>
        [Description("int")]
        ControlModeStagePIDIdChannel3 = 0x00BB,

        // REQ-38473 - M
        [Description("int")]
        ControlModeStageOfPidEnableGainSchedulingChannel0 = 0xB800,
        [Description("float")]
        ControlModeStageOfPidPGainChannel0 = 0xB801,
        [Description("float")]
        ControlModeStageOfPidIGainChannel0 = 0xB802,
        /// <summary>
        /// The D gain is at offset 0x03.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidDGainChannel0 = 0xB803,
        /// <summary>
        /// The output minimum at 0x04 and maximum at 0x05, then the integral minimum at 0x06 and
        /// maximum at 0x07, form two min and max pairs.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidMinimumOutputChannel0 = 0xB804,
        /// <summary>
        /// The output maximum is at offset 0x05.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidMaximumOutputChannel0 = 0xB805,
        /// <summary>
        /// The integral minimum is at offset 0x06.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidMinimumIntegralChannel0 = 0xB806,
        /// <summary>
        /// The integral maximum is at offset 0x07.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidMaximumIntegralChannel0 = 0xB807,
        /// <summary>
        /// The desired set point is at offset 0x08.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidDesiredSetPointChannel0 = 0xB808,
        /// <summary>
        /// The nine coefficients take offsets 0x09 to 0x11 in the order Ap, Bp, Cp, Ai, Bi, Ci, Ad,
        /// Bd, Cd.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidApChannel0 = 0xB809,
        /// <summary>
        /// This coefficient is at offset 0x0A.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBpChannel0 = 0xB80A,
        /// <summary>
        /// This coefficient is at offset 0x0B.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCpChannel0 = 0xB80B,
        /// <summary>
        /// This coefficient is at offset 0x0C.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidAiChannel0 = 0xB80C,
        /// <summary>
        /// This coefficient is at offset 0x0D.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBiChannel0 = 0xB80D,
        /// <summary>
        /// This coefficient is at offset 0x0E.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCiChannel0 = 0xB80E,
        /// <summary>
        /// This coefficient is at offset 0x0F.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidAdChannel0 = 0xB80F,
        /// <summary>
        /// This coefficient is at offset 0x10.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBdChannel0 = 0xB810,
        /// <summary>
        /// This coefficient is at offset 0x11, the last of the nine.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCdChannel0 = 0xB811,
        /// <summary>
        /// The scheduling variable at offset 0x12 is an "int", unlike the "float" coefficients
        /// around it.
        /// </summary>
        [Description("int")]
        ControlModeStageOfPidGainSchedulingVariableChannel0 = 0xB812,
        /// <summary>
        /// The derivative filter enable is an "int" at offset 0x13.
        /// </summary>
        [Description("int")]
        ControlModeStageOfPidEnableDerivativeTermFilterChannel0 = 0xB813,
        /// <summary>
        /// The cutoff frequency at offset 0x14 is the last PID field.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCutOffFrequencyChannel0 = 0xB814,

        /// <summary>
        /// Channel 1 repeats the PID layout from base 0xB900. For example, its cutoff frequency is
        /// 0xB900 + 0x14 = 0xB914.
        /// </summary>
        [Description("int")]
        ControlModeStageOfPidEnableGainSchedulingChannel1 = 0xB900,
        /// <summary>
        /// Channel 1 P gain is at 0xB901.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidPGainChannel1 = 0xB901,
        [Description("float")]
        ControlModeStageOfPidIGainChannel1 = 0xB902,
        /// <summary>
        /// Channel 1 D gain is at 0xB903.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidDGainChannel1 = 0xB903,
        /// <summary>
        /// Channel 1 output minimum is at 0xB904.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidMinimumOutputChannel1 = 0xB904,
        /// <summary>
        /// Channel 1 output maximum is at 0xB905.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidMaximumOutputChannel1 = 0xB905,
        /// <summary>
        /// Channel 1 integral minimum is at 0xB906.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidMinimumIntegralChannel1 = 0xB906,
        /// <summary>
        /// Channel 1 integral maximum is at 0xB907.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidMaximumIntegralChannel1 = 0xB907,
        /// <summary>
        /// Channel 1 set point is at 0xB908.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidDesiredSetPointChannel1 = 0xB908,
        /// <summary>
        /// This channel 1 coefficient is at 0xB909.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidApChannel1 = 0xB909,
        /// <summary>
        /// This channel 1 coefficient is at 0xB90A.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBpChannel1 = 0xB90A,
        /// <summary>
        /// This channel 1 coefficient is at 0xB90B.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCpChannel1 = 0xB90B,
        /// <summary>
        /// This channel 1 coefficient is at 0xB90C.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidAiChannel1 = 0xB90C,
        /// <summary>
        /// This channel 1 coefficient is at 0xB90D.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBiChannel1 = 0xB90D,
        /// <summary>
        /// This channel 1 coefficient is at 0xB90E.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCiChannel1 = 0xB90E,
        /// <summary>
        /// This channel 1 coefficient is at 0xB90F.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidAdChannel1 = 0xB90F,
        /// <summary>
        /// This channel 1 coefficient is at 0xB910.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBdChannel1 = 0xB910,
        /// <summary>
        /// This channel 1 coefficient is at 0xB911.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCdChannel1 = 0xB911,
        /// <summary>
        /// Channel 1 scheduling variable is at 0xB912.
        /// </summary>
        [Description("int")]
        ControlModeStageOfPidGainSchedulingVariableChannel1 = 0xB912,
        /// <summary>
        /// Channel 1 derivative filter enable is at 0xB913.
        /// </summary>
        [Description("int")]
        ControlModeStageOfPidEnableDerivativeTermFilterChannel1 = 0xB913,
        /// <summary>
        /// Channel 1 cutoff frequency is at 0xB914.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCutOffFrequencyChannel1 = 0xB914,

        /// <summary>
        /// Channel 2 repeats the PID layout from base 0xBA00.
        /// </summary>
        [Description("int")]
        ControlModeStageOfPidEnableGainSchedulingChannel2 = 0xBA00,
        /// <summary>
        /// Channel 2 P gain is at 0xBA01.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidPGainChannel2 = 0xBA01,
        [Description("float")]
        ControlModeStageOfPidIGainChannel2 = 0xBA02,
        /// <summary>
        /// Channel 2 D gain is at 0xBA03.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidDGainChannel2 = 0xBA03,
        /// <summary>
        /// Channel 2 output minimum is at 0xBA04.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidMinimumOutputChannel2 = 0xBA04,
        /// <summary>
        /// Channel 2 output maximum is at 0xBA05.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidMaximumOutputChannel2 = 0xBA05,
        /// <summary>
        /// Channel 2 integral minimum is at 0xBA06.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidMinimumIntegralChannel2 = 0xBA06,
        /// <summary>
        /// Channel 2 integral maximum is at 0xBA07.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidMaximumIntegralChannel2 = 0xBA07,
        /// <summary>
        /// Channel 2 set point is at 0xBA08.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidDesiredSetPointChannel2 = 0xBA08,
        /// <summary>
        /// This channel 2 coefficient is at 0xBA09.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidApChannel2 = 0xBA09,
        /// <summary>
        /// This channel 2 coefficient is at 0xBA0A.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBpChannel2 = 0xBA0A,
        /// <summary>
        /// This channel 2 coefficient is at 0xBA0B.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCpChannel2 = 0xBA0B,
        /// <summary>
        /// This channel 2 coefficient is at 0xBA0C.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidAiChannel2 = 0xBA0C,
        /// <summary>
        /// This channel 2 coefficient is at 0xBA0D.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBiChannel2 = 0xBA0D,
        /// <summary>
        /// This channel 2 coefficient is at 0xBA0E.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCiChannel2 = 0xBA0E,
        /// <summary>
        /// This channel 2 coefficient is at 0xBA0F.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidAdChannel2 = 0xBA0F,
        /// <summary>
        /// This channel 2 coefficient is at 0xBA10.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBdChannel2 = 0xBA10,
        /// <summary>
        /// This channel 2 coefficient is at 0xBA11.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCdChannel2 = 0xBA11,
        /// <summary>
        /// Channel 2 scheduling variable is at 0xBA12.
        /// </summary>
        [Description("int")]
        ControlModeStageOfPidGainSchedulingVariableChannel2 = 0xBA12,
        /// <summary>
        /// Channel 2 derivative filter enable is at 0xBA13.
        /// </summary>
        [Description("int")]
        ControlModeStageOfPidEnableDerivativeTermFilterChannel2 = 0xBA13,
        /// <summary>
        /// Channel 2 cutoff frequency is at 0xBA14.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCutOffFrequencyChannel2 = 0xBA14,

        /// <summary>
        /// Channel 3 repeats the PID layout from base 0xBB00.
        /// </summary>
        [Description("int")]
        ControlModeStageOfPidEnableGainSchedulingChannel3 = 0xBB00,
        /// <summary>
        /// Channel 3 P gain is at 0xBB01.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidPGainChannel3 = 0xBB01,
        [Description("float")]
        ControlModeStageOfPidIGainChannel3 = 0xBB02,
        /// <summary>
        /// Channel 3 D gain is at 0xBB03.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidDGainChannel3 = 0xBB03,
        /// <summary>
        /// Channel 3 output minimum is at 0xBB04.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidMinimumOutputChannel3 = 0xBB04,
        /// <summary>
        /// Channel 3 output maximum is at 0xBB05.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidMaximumOutputChannel3 = 0xBB05,
        /// <summary>
        /// Channel 3 integral minimum is at 0xBB06.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidMinimumIntegralChannel3 = 0xBB06,
        /// <summary>
        /// Channel 3 integral maximum is at 0xBB07.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidMaximumIntegralChannel3 = 0xBB07,
        /// <summary>
        /// Channel 3 set point is at 0xBB08.
        /// </summary>
        [Description("float")]  // Unit: Current
        ControlModeStageOfPidDesiredSetPointChannel3 = 0xBB08,
        /// <summary>
        /// This channel 3 coefficient is at 0xBB09.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidApChannel3 = 0xBB09,
        /// <summary>
        /// This channel 3 coefficient is at 0xBB0A.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBpChannel3 = 0xBB0A,
        /// <summary>
        /// This channel 3 coefficient is at 0xBB0B.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCpChannel3 = 0xBB0B,
        /// <summary>
        /// This channel 3 coefficient is at 0xBB0C.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidAiChannel3 = 0xBB0C,
        /// <summary>
        /// This channel 3 coefficient is at 0xBB0D.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBiChannel3 = 0xBB0D,
        /// <summary>
        /// This channel 3 coefficient is at 0xBB0E.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCiChannel3 = 0xBB0E,
        /// <summary>
        /// This channel 3 coefficient is at 0xBB0F.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidAdChannel3 = 0xBB0F,
        /// <summary>
        /// This channel 3 coefficient is at 0xBB10.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidBdChannel3 = 0xBB10,
        /// <summary>
        /// This channel 3 coefficient is at 0xBB11.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCdChannel3 = 0xBB11,
        /// <summary>
        /// Channel 3 scheduling variable is at 0xBB12.
        /// </summary>
        [Description("int")]
        ControlModeStageOfPidGainSchedulingVariableChannel3 = 0xBB12,
        /// <summary>
        /// Channel 3 derivative filter enable is at 0xBB13.
        /// </summary>
        [Description("int")]
        ControlModeStageOfPidEnableDerivativeTermFilterChannel3 = 0xBB13,
        /// <summary>
        /// Channel 3 cutoff frequency is at 0xBB14, the highest PID address.
        /// </summary>
        [Description("float")]
        ControlModeStageOfPidCutOffFrequencyChannel3 = 0xBB14,

        #endregion

        #region Control Mode Stage - Focal Power Control - Lens Compensation

        /// <summary>
        /// Lens compensation for channel N uses a block at 0xC800 + 0x100×N, the same block that
        /// the focal power id low byte 0xC8 + N points to. The output diopter is at offset 0x00 and
        /// the output current at 0x01. The flag limits and guaranteed temperatures fill offsets
        /// 0x0C to 0x13.
        /// </summary>
        [Description("float")] // Unit: Diopter
        LensCompensationOutputDiopterChannel0 = 0xC800,
        /// <summary>
        /// The output current is at offset 0x01, next to the diopter output.
        /// </summary>
        [Description("float")]  // Unit: Current
        LensCompensationOutputCurrentChannel0 = 0xC801,

        /// <summary>
        /// Channel 1 output diopter is at 0xC900.
        /// </summary>
        [Description("float")] // Unit: Diopter
        LensCompensationOutputDiopterChannel1 = 0xC900,
        /// <summary>
        /// Channel 1 output current is at 0xC901.
        /// </summary>
        [Description("float")] // Unit: Current
        LensCompensationOutputCurrentChannel1 = 0xC901,

        /// <summary>
        /// Channel 2 output diopter is at 0xCA00.
        /// </summary>
        [Description("float")] // Unit: Diopter
        LensCompensationOutputDiopterChannel2 = 0xCA00,
        /// <summary>
        /// Channel 2 output current is at 0xCA01.
        /// </summary>
        [Description("float")] // Unit: Current
        LensCompensationOutputCurrentChannel2 = 0xCA01,

        /// <summary>
        /// Channel 3 output diopter is at 0xCB00.
        /// </summary>
        [Description("float")]  // Unit: Diopter
        LensCompensationOutputDiopterChannel3 = 0xCB00,
        /// <summary>
        /// Channel 3 output current is at 0xCB01.
        /// </summary>
        [Description("float")]  // Unit: Current
        LensCompensationOutputCurrentChannel3 = 0xCB01,

        // 49062 - O
        [Description("float")]
        MinLimitForRedFlagChannel0 = 0xC80E,
        /// <summary>
        /// In address order, the flag limits run: yellow minimum at 0x0C, yellow maximum at 0x0D,
        /// red minimum at 0x0E and red maximum at 0x0F, then the scrolling minimum and maximum at
        /// 0x10 and 0x11. The declarations list red first, but only the values decide placement.
        /// The channel 1 red minimum is at 0xC90E.
        /// </summary>
        [Description("float")]
        MinLimitForRedFlagChannel1 = 0xC90E,
        /// <summary>
        /// The channel 2 red minimum is at 0xCA0E.
        /// </summary>
        [Description("float")]
        MinLimitForRedFlagChannel2 = 0xCA0E,
        /// <summary>
        /// The channel 3 red minimum is at 0xCB0E.
        /// </summary>
        [Description("float")]
        MinLimitForRedFlagChannel3 = 0xCB0E,

        /// <summary>
        /// The yellow minimum is at offset 0x0C, which is lower than the red minimum declared above
        /// it.
        /// </summary>
        [Description("float")]
        MinLimitForYellowFlagChannel0 = 0xC80C,
        /// <summary>
        /// The channel 1 yellow minimum is at 0xC90C.
        /// </summary>
        [Description("float")]
        MinLimitForYellowFlagChannel1 = 0xC90C,
        /// <summary>
        /// The channel 2 yellow minimum is at 0xCA0C.
        /// </summary>
        [Description("float")]
        MinLimitForYellowFlagChannel2 = 0xCA0C,
        /// <summary>
        /// The channel 3 yellow minimum is at 0xCB0C.
        /// </summary>
        [Description("float")]
        MinLimitForYellowFlagChannel3 = 0xCB0C,

        /// <summary>
        /// The yellow maximum is at offset 0x0D.
        /// </summary>
        [Description("float")]
        MaxLimitForYellowFlagChannel0 = 0xC80D,
        /// <summary>
        /// The channel 1 yellow maximum is at 0xC90D.
        /// </summary>
        [Description("float")]
        MaxLimitForYellowFlagChannel1 = 0xC90D,
        /// <summary>
        /// The channel 2 yellow maximum is at 0xCA0D.
        /// </summary>
        [Description("float")]
        MaxLimitForYellowFlagChannel2 = 0xCA0D,
        /// <summary>
        /// The channel 3 yellow maximum is at 0xCB0D.
        /// </summary>
        [Description("float")]
        MaxLimitForYellowFlagChannel3 = 0xCB0D,

        /// <summary>
        /// The red maximum is at offset 0x0F.
        /// </summary>
        [Description("float")]
        MaxLimitForRedFlagChannel0 = 0xC80F,
        /// <summary>
        /// The channel 1 red maximum is at 0xC90F.
        /// </summary>
        [Description("float")]
        MaxLimitForRedFlagChannel1 = 0xC90F,
        /// <summary>
        /// The channel 2 red maximum is at 0xCA0F.
        /// </summary>
        [Description("float")]
        MaxLimitForRedFlagChannel2 = 0xCA0F,
        /// <summary>
        /// The channel 3 red maximum is at 0xCB0F.
        /// </summary>
        [Description("float")]
        MaxLimitForRedFlagChannel3 = 0xCB0F,

        // 48024 - O
        [Description("float")]
        MinLimitForScrollingFlagChannel0 = 0xC810,
        /// <summary>
        /// The scrolling minimum is at offset 0x10. For channel 1 this is 0xC910.
        /// </summary>
        [Description("float")]
        MinLimitForScrollingFlagChannel1 = 0xC910,
        /// <summary>
        /// The channel 2 scrolling minimum is at 0xCA10.
        /// </summary>
        [Description("float")]
        MinLimitForScrollingFlagChannel2 = 0xCA10,
        /// <summary>
        /// The channel 3 scrolling minimum is at 0xCB10.
        /// </summary>
        [Description("float")]
        MinLimitForScrollingFlagChannel3 = 0xCB10,

        // 42552 - O
        [Description("float")]
        MaxLimitForScrollingFlagChannel0 = 0xC811,
        /// <summary>
        /// The scrolling maximum is at offset 0x11. For channel 1 this is 0xC911.
        /// </summary>
        [Description("float")]
        MaxLimitForScrollingFlagChannel1 = 0xC911,
        /// <summary>
        /// The channel 2 scrolling maximum is at 0xCA11.
        /// </summary>
        [Description("float")]
        MaxLimitForScrollingFlagChannel2 = 0xCA11,
        /// <summary>
        /// The channel 3 scrolling maximum is at 0xCB11.
        /// </summary>
        [Description("float")]
        MaxLimitForScrollingFlagChannel3 = 0xCB11,

        /// <summary>
        /// The guaranteed temperature minimum is at offset 0x12 and the maximum at 0x13. All four
        /// minima are declared before the maxima.
        /// </summary>
        [Description("float")]
        GuaranteedTemperatureMinChannel0 = 0xC812,
        /// <summary>
        /// The channel 1 guaranteed temperature minimum is at 0xC912.
        /// </summary>
        [Description("float")]
        GuaranteedTemperatureMinChannel1 = 0xC912,
        /// <summary>
        /// The channel 2 guaranteed temperature minimum is at 0xCA12.
        /// </summary>
        [Description("float")]
        GuaranteedTemperatureMinChannel2 = 0xCA12,
        /// <summary>
        /// The channel 3 guaranteed temperature minimum is at 0xCB12.
        /// </summary>
        [Description("float")]
        GuaranteedTemperatureMinChannel3 = 0xCB12,
        /// <summary>
        /// The maximum is at offset 0x13, one above the minimum at 0x12.
        /// </summary>
        [Description("float")]
        GuaranteedTemperatureMaxChannel0 = 0xC813,
        /// <summary>
        /// The channel 1 guaranteed temperature maximum is at 0xC913.
        /// </summary>
        [Description("float")]
        GuaranteedTemperatureMaxChannel1 = 0xC913,
        /// <summary>
        /// The channel 2 guaranteed temperature maximum is at 0xCA13.
        /// </summary>
        [Description("float")]
        GuaranteedTemperatureMaxChannel2 = 0xCA13,
        /// <summary>
        /// The channel 3 guaranteed temperature maximum is at 0xCB13, the highest lens compensation
        /// address.
        /// </summary>
        [Description("float")]
        GuaranteedTemperatureMaxChannel3 = 0xCB13,
        #endregion

        #region Output Conditioning

        /// <summary>
        /// The output conditioning ids come in two runs: off at 0x00D0 + N and filter at 0x00D8 +
        /// N. The filter id low byte 0xD8 + N matches the filter block at 0xD800 + 0x100×N. No
        /// block at 0xD000 is declared in this enum.
        /// </summary>
        [Description("int")]
        OutputConditioningOffIdChannel0 = 0x00D0,
        /// <summary>
        /// The off id for channel 1 is 0x00D1.
        /// </summary>
        [Description("int")]
        OutputConditioningOffIdChannel1 = 0x00D1,
        /// <summary>
        /// The off id for channel 2 is 0x00D2.
        /// </summary>
        [Description("int")]
        OutputConditioningOffIdChannel2 = 0x00D2,
        /// <summary>
        /// The off id for channel 3 is 0x00D3.
        /// </summary>
        [Description("int")]
        OutputConditioningOffIdChannel3 = 0x00D3,

        /// <summary>
        /// The filter id for channel 0 is 0x00D8, which pairs with the block at 0xD800.
        /// </summary>
        [Description("int")]
        OutputConditioningFilterIdChannel0 = 0x00D8,
        /// <summary>
        /// The filter id for channel 1 is 0x00D9, which pairs with the block at 0xD900.
        /// </summary>
        [Description("int")]
        OutputConditioningFilterIdChannel1 = 0x00D9,
        /// <summary>
        /// The filter id for channel 2 is 0x00DA, which pairs with the block at 0xDA00.
        /// </summary>
        [Description("int")]
        OutputConditioningFilterIdChannel2 = 0x00DA,
        /// <summary>
        /// The filter id for channel 3 is 0x00DB, which pairs with the block at 0xDB00.
        /// </summary>
        [Description("int")]
        OutputConditioningFilterIdChannel3 = 0x00DB,

        /// <summary>
        /// Each filter block has three runs of five registers. The "int" controls are at 0x00 to
        /// 0x04. The input values are at 0x10, with F1 to F4 at 0x11 to 0x14. The output values are
        /// at 0x20 to 0x24. An output value is its input value plus 0x10; for example, channel 2 F3
        /// is 0xDA13 on input and 0xDA23 on output.
        /// </summary>
        [Description("int")]
        ActiveFilterMaskChannel0 = 0xD800,
        /// <summary>
        /// The filter instance is at offset 0x01.
        /// </summary>
        [Description("int")]
        FilterInstanceChannel0 = 0xD801,
        /// <summary>
        /// Loading coefficients uses offset 0x02.
        /// </summary>
        [Description("int")]
        LoadFilterCoefficientsChannel0 = 0xD802,
        /// <summary>
        /// The input coefficient number is at offset 0x03.
        /// </summary>
        [Description("int")]
        InputCoefficientNumberChannel0 = 0xD803,
        /// <summary>
        /// The output coefficient number at offset 0x04 ends the control run. Offsets 0x05 to 0x0F
        /// are unused.
        /// </summary>
        [Description("int")]
        OutputCoefficientNumberChannel0 = 0xD804,

        /// <summary>
        /// The input values start at offset 0x10. The base value comes first, followed by F1 to F4
        /// at +1 to +4.
        /// </summary>
        [Description("float")]
        InputValueChannel0 = 0xD810,
        /// <summary>
        /// Input F1 is at offset 0x11.
        /// </summary>
        [Description("float")]
        InputValueF1Channel0 = 0xD811,
        /// <summary>
        /// Input F2 is at offset 0x12.
        /// </summary>
        [Description("float")]
        InputValueF2Channel0 = 0xD812,
        /// <summary>
        /// Input F3 is at offset 0x13.
        /// </summary>
        [Description("float")]
        InputValueF3Channel0 = 0xD813,
        /// <summary>
        /// Input F4 is at offset 0x14.
        /// </summary>
        [Description("float")]
        InputValueF4Channel0 = 0xD814,

        /// <summary>
        /// The output values start at offset 0x20, which is 0x10 above the matching input values.
        /// </summary>
        [Description("float")]
        OutputValueChannel0 = 0xD820,
        /// <summary>
        /// Output F1 is at offset 0x21.
        /// </summary>
        [Description("float")]
        OutputValueF1Channel0 = 0xD821,
        /// <summary>
        /// Output F2 is at offset 0x22.
        /// </summary>
        [Description("float")]
        OutputValueF2Channel0 = 0xD822,
        /// <summary>
        /// Output F3 is at offset 0x23.
        /// </summary>
        [Description("float")]
        OutputValueF3Channel0 = 0xD823,
        /// <summary>
        /// Output F4 is at offset 0x24.
        /// </summary>
        [Description("float")]
        OutputValueF4Channel0 = 0xD824,

        /// <summary>
        /// Channel 1 repeats the filter layout from base 0xD900.
        /// </summary>
        [Description("int")]
        ActiveFilterMaskChannel1 = 0xD900,
        /// <summary>
        /// Channel 1 filter instance is at 0xD901.
        /// </summary>
        [Description("int")]
        FilterInstanceChannel1 = 0xD901,
        /// <summary>
        /// Channel 1 load coefficients is at 0xD902.
        /// </summary>
        [Description("int")]
        LoadFilterCoefficientsChannel1 = 0xD902,
        /// <summary>
        /// Channel 1 input coefficient number is at 0xD903.
        /// </summary>
        [Description("int")]
        InputCoefficientNumberChannel1 = 0xD903,
        /// <summary>
        /// Channel 1 output coefficient number is at 0xD904.
        /// </summary>
        [Description("int")]
        OutputCoefficientNumberChannel1 = 0xD904,

        /// <summary>
        /// Channel 1 input value is at 0xD910.
        /// </summary>
        [Description("float")]
        InputValueChannel1 = 0xD910,
        /// <summary>
        /// Channel 1 input F1 is at 0xD911.
        /// </summary>
        [Description("float")]
        InputValueF1Channel1 = 0xD911,
        /// <summary>
        /// Channel 1 input F2 is at 0xD912.
        /// </summary>
        [Description("float")]
        InputValueF2Channel1 = 0xD912,
        /// <summary>
        /// Channel 1 input F3 is at 0xD913.
        /// </summary>
        [Description("float")]
        InputValueF3Channel1 = 0xD913,
        /// <summary>
        /// Channel 1 input F4 is at 0xD914.
        /// </summary>
        [Description("float")]
        InputValueF4Channel1 = 0xD914,

        /// <summary>
        /// Channel 1 output value is at 0xD920.
        /// </summary>
        [Description("float")]
        OutputValueChannel1 = 0xD920,
        /// <summary>
        /// Channel 1 output F1 is at 0xD921.
        /// </summary>
        [Description("float")]
        OutputValueF1Channel1 = 0xD921,
        /// <summary>
        /// Channel 1 output F2 is at 0xD922.
        /// </summary>
        [Description("float")]
        OutputValueF2Channel1 = 0xD922,
        /// <summary>
        /// Channel 1 output F3 is at 0xD923.
        /// </summary>
        [Description("float")]
        OutputValueF3Channel1 = 0xD923,
        /// <summary>
        /// Channel 1 output F4 is at 0xD924.
        /// </summary>
        [Description("float")]
        OutputValueF4Channel1 = 0xD924,

        /// <summary>
        /// Channel 2 repeats the filter layout from base 0xDA00.
        /// </summary>
        [Description("int")]
        ActiveFilterMaskChannel2 = 0xDA00,
        /// <summary>
        /// Channel 2 filter instance is at 0xDA01.
        /// </summary>
        [Description("int")]
        FilterInstanceChannel2 = 0xDA01,
        /// <summary>
        /// Channel 2 load coefficients is at 0xDA02.
        /// </summary>
        [Description("int")]
        LoadFilterCoefficientsChannel2 = 0xDA02,
        /// <summary>
        /// Channel 2 input coefficient number is at 0xDA03.
        /// </summary>
        [Description("int")]
        InputCoefficientNumberChannel2 = 0xDA03,
        /// <summary>
        /// Channel 2 output coefficient number is at 0xDA04.
        /// </summary>
        [Description("int")]
        OutputCoefficientNumberChannel2 = 0xDA04,

        /// <summary>
        /// Channel 2 input value is at 0xDA10.
        /// </summary>
        [Description("float")]
        InputValueChannel2 = 0xDA10,
        /// <summary>
        /// Channel 2 input F1 is at 0xDA11.
        /// </summary>
        [Description("float")]
        InputValueF1Channel2 = 0xDA11,
        /// <summary>
        /// Channel 2 input F2 is at 0xDA12.
        /// </summary>
        [Description("float")]
        InputValueF2Channel2 = 0xDA12,
        /// <summary>
        /// Channel 2 input F3 is at 0xDA13.
        /// </summary>
        [Description("float")]
        InputValueF3Channel2 = 0xDA13,
        /// <summary>
        /// Channel 2 input F4 is at 0xDA14.
        /// </summary>
        [Description("float")]
        InputValueF4Channel2 = 0xDA14,

        /// <summary>
        /// Channel 2 output value is at 0xDA20.
        /// </summary>
        [Description("float")]
        OutputValueChannel2 = 0xDA20,
        /// <summary>
        /// Channel 2 output F1 is at 0xDA21.
        /// </summary>
        [Description("float")]
        OutputValueF1Channel2 = 0xDA21,
        /// <summary>
        /// Channel 2 output F2 is at 0xDA22.
        /// </summary>
        [Description("float")]
        OutputValueF2Channel2 = 0xDA22,
        /// <summary>
        /// Channel 2 output F3 is at 0xDA23.
        /// </summary>
        [Description("float")]
        OutputValueF3Channel2 = 0xDA23,
        /// <summary>
        /// Channel 2 output F4 is at 0xDA24.
        /// </summary>
        [Description("float")]
        OutputValueF4Channel2 = 0xDA24,

        /// <summary>
        /// Channel 3 repeats the filter layout from base 0xDB00.
        /// </summary>
        [Description("int")]
        ActiveFilterMaskChannel3 = 0xDB00,
        /// <summary>
        /// Channel 3 filter instance is at 0xDB01.
        /// </summary>
        [Description("int")]
        FilterInstanceChannel3 = 0xDB01,
        /// <summary>
        /// Channel 3 load coefficients is at 0xDB02.
        /// </summary>
        [Description("int")]
        LoadFilterCoefficientsChannel3 = 0xDB02,
        /// <summary>
        /// Channel 3 input coefficient number is at 0xDB03.
        /// </summary>
        [Description("int")]
        InputCoefficientNumberChannel3 = 0xDB03,
        /// <summary>
        /// Channel 3 output coefficient number is at 0xDB04.
        /// </summary>
        [Description("int")]
        OutputCoefficientNumberChannel3 = 0xDB04,

        /// <summary>
        /// Channel 3 input value is at 0xDB10.
        /// </summary>
        [Description("float")]
        InputValueChannel3 = 0xDB10,
        /// <summary>
        /// Channel 3 input F1 is at 0xDB11.
        /// </summary>
        [Description("float")]
        InputValueF1Channel3 = 0xDB11,
        /// <summary>
        /// Channel 3 input F2 is at 0xDB12.
        /// </summary>
        [Description("float")]
        InputValueF2Channel3 = 0xDB12,
        /// <summary>
        /// Channel 3 input F3 is at 0xDB13.
        /// </summary>
        [Description("float")]
        InputValueF3Channel3 = 0xDB13,
        /// <summary>
        /// Channel 3 input F4 is at 0xDB14.
        /// </summary>
        [Description("float")]
        InputValueF4Channel3 = 0xDB14,

        /// <summary>
        /// Channel 3 output value is at 0xDB20.
        /// </summary>
        [Description("float")]
        OutputValueChannel3 = 0xDB20,
        /// <summary>
        /// Channel 3 output F1 is at 0xDB21.
        /// </summary>
        [Description("float")]
        OutputValueF1Channel3 = 0xDB21,
        /// <summary>
        /// Channel 3 output F2 is at 0xDB22.
        /// </summary>
        [Description("float")]
        OutputValueF2Channel3 = 0xDB22,
        /// <summary>
        /// Channel 3 output F3 is at 0xDB23.
        /// </summary>
        [Description("float")]
        OutputValueF3Channel3 = 0xDB23,
        /// <summary>
        /// Channel 3 output F4 is at 0xDB24, the highest filter address.
        /// </summary>
        [Description("float")]
        OutputValueF4Channel3 = 0xDB24,

        #endregion

        #region Output Conditioning - Limit Output Current - Linear

        // REQ-44495 - M

        [Description("float")]   // Unit:  Ampere
        OutputStageLinearOutputCurrentLimitChannel0 = 0xE800,
        /// <summary>
        /// Each linear output block at 0xE800 + 0x100×N has seven registers at offsets 0x00 to
        /// 0x06: current limit, channel number, output current, average limit period, average limit
        /// sum, cooldown period and disabled. Only the last one is described as "int".
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputChannelNumberChannel0 = 0xE801,
        /// <summary>
        /// The output current is at offset 0x02.
        /// </summary>
        [Description("float")]  // Unit:  Ampere
        OutputStageLinearOutputOutputCurrentChannel0 = 0xE802,
        /// <summary>
        /// The average limit period at offset 0x03 is followed by the average limit sum at 0x04.
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputAverageLimitPeriodChannel0 = 0xE803,
        /// <summary>
        /// The average limit sum is at offset 0x04.
        /// </summary>
        [Description("float")]  // Unit:  Ampere * Second     
        OutputStageLinearOutputAverageLimitSumChannel0 = 0xE804,
        /// <summary>
        /// The cooldown period is at offset 0x05.
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputCooldownPeriodChannel0 = 0xE805,
        /// <summary>
        /// The disabled register at offset 0x06 is the only "int" in the block and the last field.
        /// </summary>
        [Description("int")]
        OutputStageLinearOutputDisabledChannel0 = 0xE806,

        /// <summary>
        /// Channel 1 repeats the layout from base 0xE900.
        /// </summary>
        [Description("float")]      // Unit:  Ampere
        OutputStageLinearOutputCurrentLimitChannel1 = 0xE900,
        /// <summary>
        /// Channel 1 channel number is at 0xE901.
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputChannelNumberChannel1 = 0xE901,
        /// <summary>
        /// Channel 1 output current is at 0xE902.
        /// </summary>
        [Description("float")]      // Unit:  Ampere
        OutputStageLinearOutputOutputCurrentChannel1 = 0xE902,
        /// <summary>
        /// Channel 1 average limit period is at 0xE903.
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputAverageLimitPeriodChannel1 = 0xE903,
        /// <summary>
        /// Channel 1 average limit sum is at 0xE904.
        /// </summary>
        [Description("float")]      // Unit:  Ampere * Second
        OutputStageLinearOutputAverageLimitSumChannel1 = 0xE904,
        /// <summary>
        /// Channel 1 cooldown period is at 0xE905.
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputCooldownPeriodChannel1 = 0xE905,
        /// <summary>
        /// Channel 1 disabled register is at 0xE906.
        /// </summary>
        [Description("int")]
        OutputStageLinearOutputDisabledChannel1 = 0xE906,

        /// <summary>
        /// Channel 2 repeats the layout from base 0xEA00.
        /// </summary>
        [Description("float")]  // Unit:  Ampere
        OutputStageLinearOutputCurrentLimitChannel2 = 0xEA00,
        /// <summary>
        /// Channel 2 channel number is at 0xEA01.
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputChannelNumberChannel2 = 0xEA01,
        /// <summary>
        /// Channel 2 output current is at 0xEA02.
        /// </summary>
        [Description("float")]      // Unit:  Ampere
        OutputStageLinearOutputOutputCurrentChannel2 = 0xEA02,
        /// <summary>
        /// Channel 2 average limit period is at 0xEA03.
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputAverageLimitPeriodChannel2 = 0xEA03,
        /// <summary>
        /// Channel 2 average limit sum is at 0xEA04.
        /// </summary>
        [Description("float")]      // Unit:  Ampere * Second
        OutputStageLinearOutputAverageLimitSumChannel2 = 0xEA04,
        /// <summary>
        /// Channel 2 cooldown period is at 0xEA05.
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputCooldownPeriodChannel2 = 0xEA05,
        /// <summary>
        /// Channel 2 disabled register is at 0xEA06.
        /// </summary>
        [Description("int")]
        OutputStageLinearOutputDisabledChannel2 = 0xEA06,

        /// <summary>
        /// Channel 3 repeats the layout from base 0xEB00.
        /// </summary>
        [Description("float")]      // Unit:  Ampere
        OutputStageLinearOutputCurrentLimitChannel3 = 0xEB00,
        /// <summary>
        /// Channel 3 channel number is at 0xEB01.
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputChannelNumberChannel3 = 0xEB01,
        /// <summary>
        /// Channel 3 output current is at 0xEB02.
        /// </summary>
        [Description("float")]  // Unit:  Ampere
        OutputStageLinearOutputOutputCurrentChannel3 = 0xEB02,
        /// <summary>
        /// Channel 3 average limit period is at 0xEB03.
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputAverageLimitPeriodChannel3 = 0xEB03,
        /// <summary>
        /// Channel 3 average limit sum is at 0xEB04.
        /// </summary>
        [Description("float")]  // Unit: Ampere * Second
        OutputStageLinearOutputAverageLimitSumChannel3 = 0xEB04,
        /// <summary>
        /// Channel 3 cooldown period is at 0xEB05.
        /// </summary>
        [Description("float")]
        OutputStageLinearOutputCooldownPeriodChannel3 = 0xEB05,
        /// <summary>
        /// 0xEB06, which is 60166, is the highest value in the enum. It fits easily in int, the
        /// enum's default underlying type, so casting any member to int keeps its exact address.
        /// </summary>
        [Description("int")]
        OutputStageLinearOutputDisabledChannel3 = 0xEB06,

        #endregion

        #endregion

    }
}
