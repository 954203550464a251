using System;
using System.ComponentModel;

namespace GeneralModuleCore.Device.Zendalin
{
    /// <summary>
    /// Commands are sent over the communication bus. Each command is a sequence of chars and bytes with a strict order and pre-defined length.
    /// </summary>
    public enum ECommandId
    {
        /// <summary>
        /// Reads the firmware identification string.
        /// </summary>
        GetFirmwareIdentification = 1,

        /// <summary>
        /// Returns the state of the device.
        /// </summary>
        GetStatus = 2,

        /// <summary>
        /// Starts self-test.
        /// </summary>
        StartSelfTest = 3,

        /// <summary>
        /// Stores snapshot configuration.
        /// </summary>
        StoreSnapshotConfiguration = 5,

        /// <summary>
        /// Loads Snapshot configuration.
        /// </summary>
        LoadSnapshotConfiguration = 4,

        /// <summary>
        /// Sets Value.
        /// </summary>
        SetValue = 16,

        /// <summary>
        /// Gets Value.
        /// </summary>
        GetValue = 17,

        /// <summary>
        /// Sets Multiple Values.
        /// </summary>
        SetMultipleValues = 18,

        /// <summary>
        /// Gets Multiple Values.
        /// </summary>
        GetMultipleValues = 19,

        /// <summary>
        /// Sets Vector.
        /// </summary>
        SetVector = 20,

        /// <summary>
        /// Gets Vector.
        /// </summary>
        GetVector = 21
    }

    /// <summary>
    /// Contains error flags which can be send from Zendalin device.
    /// </summary>
    public enum EZendalinErrorCodes
    {
        /// <summary>
        /// The operation was successfully executed by the device
        /// </summary>
        OK = 0x00,

        /// <summary>
        /// The message frame is invalid. This error may occur if a static constant part of the frame does not match the expected value
        /// </summary>
        FRAME_INVALID = 0x01,

        /// <summary>
        /// The command is not contained within PLC capabilities. You may clear the error by sending a correct command.
        /// </summary>
        COMMAND_UNKNOWN = 0x02,

        /// <summary>
        /// A length of the command or a response does not match the design. Length of the received message does not match the length written on appropriate place of the message. 
        /// </summary>
        COMMAND_LENGTH_MISMATCH = 0x03,

        /// <summary>
        /// CRC fail is a responses if calculated CRC is different then appended CRC for the current message. This is an indicator of the message corruption. 
        /// </summary>
        CRC_FAIL = 0x04,

        /// <summary>
        /// The command is not implemented yet.
        /// </summary>
        COMMAND_NOT_IMPLEMENTED_YET = 0x05,

        /// <summary>
        /// Register number is out of range.
        /// </summary>
        REGISTER_DOES_NOT_EXIST = 0x101,

        /// <summary>
        /// Not used in the Zendalin software.
        /// </summary>
        REGISTER_WRITE_UNSUCCESSFUL = 0x102,

        /// <summary>
        /// Register value is out of range.
        /// </summary>
        REGISTER_VALUE_OUT_OF_RANGE = 0x103,

        /// <summary>
        /// Registers used for snapshots are inserted in invalid order.
        /// </summary>
        REGISTER_IS_NOT_VALID = 0x104,

        /// <summary>
        /// Not used in the Zendalin software. Used to identify an unsuccessful read of the register.
        /// </summary>
        REGISTER_READ_UNSUCCESSFUL = 0x105,

        /// <summary>
        /// If BANK command is wanted to be sent to the top device, where Zendalin device is an expansion module.
        /// </summary>
        REGISTER_IS_READ_ONLY = 0x106,

        /// <summary>
        /// Vector index is greater than allowed by the vector size.
        /// </summary>
        VECTOR_INDEX_OUT_OF_RANGE = 0x107,

        /// <summary>
        /// Vector start index is not at the vector sample border.
        /// </summary>
        VECTOR_INDEX_NOT_ALIGNED = 0x108,

        /// <summary>
        /// Not used in the Zendalin software. Used to identify if register is locked from writing.
        /// </summary>
        REGISTER_IS_LOCKED = 0x109,

        /// <summary>
        /// Not used in the Zendalin software.
        /// </summary>
        REGISTER_IS_NOT_READABLE = 0x10A,

        /// <summary>
        /// Not used in the Zendalin software.
        /// </summary>
        VECTOR_DOES_NOT_EXIST = 0x10B,

        /// <summary>
        /// Not used in the Zendalin software.
        /// </summary>
        VECTOR_READ_UNSUCCESSFUL = 0x10C,

        /// <summary>
        /// Not used in the Zendalin software.
        /// </summary>
        VECTOR_WRITE_UNSUCCESSFUL = 0x10D,

        /// <summary>
        /// Not used in the Zendalin software.
        /// </summary>
        VECTOR_IS_LOCKED = 0x10E,

        /// <summary>
        /// Not used in the Zendalin software. System number is always 0.
        /// </summary>
        SYSTEM_DOES_NOT_EXIST = 0x201,

        /// <summary>
        /// Not used in the Zendalin software. System number is always 0.
        /// </summary>
        SYSTEM_NOT_A_VALID_SELECTION = 0x202,

        /// <summary>
        /// Not used in the Zendalin software. The chain of systems is wrong.
        /// </summary>
        CHAIN_CONSTRUCTION_ERROR = 0x203,

        /// <summary>
        /// Failed to discover internal device EEPROM memory.
        /// </summary>
        DEVICE_EEPROM_DETECTION_ERROR = 0x301,

        /// <summary>
        /// Internal device EEPROM memory identificator is invalid.
        /// </summary>
        DEVICE_EEPROM_IDENTIFICATOR_INVALID = 0x302,

        /// <summary>
        /// Internal device EEPROM memory type is invalid.
        /// </summary>
        DEVICE_EEPROM_TYPE_INVALID = 0x303,

        /// <summary>
        /// There was an error reading data from internal device EEPROM memory - other error.
        /// </summary>
        DEVICE_EEPROM_READING_ERROR = 0x304,

        /// <summary>
        /// There was an error reading data from internal device EEPROM memory - parsing failed.
        /// </summary>
        DEVICE_EEPROM_PARSING_FAILED = 0x305,

        /// <summary>
        /// Invalid structure version.
        /// </summary>
        DEVICE_EEPROM_VERSION_INVALID = 0x306,

        /// <summary>
        /// There was an error reading data from internal device EEPROM memory - EEPROM is not programmed.
        /// </summary>
        DEVICE_EEPROM_NOT_PROGRAMMED = 0x307,

        /// <summary>
        /// CRC check failed for version block.
        /// </summary>
        DEVICE_EEPROM_VERSION_BLOCK_CRC_ERROR = 0x308,

        /// <summary>
        /// CRC check failed for data padding block.
        /// </summary>
        DEVICE_EEPROM_DATA_PADDING_BLOCK_CRC_ERROR = 0x309,

        /// <summary>
        /// CRC check failed for data block.
        /// </summary>
        DEVICE_EEPROM_DATA_BLOCK_CRC_ERROR = 0x30A,

        /// <summary>
        /// CRC check failed for calibration block.
        /// </summary>
        DEVICE_EEPROM_CALIBRATION_BLOCK_CRC_ERROR = 0x30B,

        /// <summary>
        /// CRC check failed for operation block.
        /// </summary>
        DEVICE_EEPROM_OPERATION_BLOCK_CRC_ERROR = 0x30C,

        /// <summary>
        /// Failed to communicate with 'mandatory' internal sensor.
        /// </summary>
        DEVICE_SENSOR_COMMUNICATION_ERROR = 0x30D,

        /// <summary>
        /// Initialization of 'mandatory' internal sensor failed.
        /// </summary>
        DEVICE_SENSOR_INIT_ERROR = 0x30E,

        /// <summary>
        /// CRC check failed for TI block.
        /// </summary>
        DEVICE_EEPROM_TI_BLOCK_CRC_ERROR = 0x30F,

        /// <summary>
        /// CRC check failed for OT block.
        /// </summary>
        DEVICE_EEPROM_OT_BLOCK_CRC_ERROR = 0x310,

        /// <summary>
        /// Failed to read board EEPROM memory - other error.
        /// </summary>
        BOARD_EEPROM_READING_ERROR = 0x401,

        /// <summary>
        /// Failed to read board EEPROM memory - parsing failed.
        /// </summary>
        BOARD_EEPROM_PARSING_FAILED = 0x402,

        /// <summary>
        /// Failed to read board EEPROM memory - structure version is invalid.
        /// </summary>
        BOARD_EEPROM_VERSION_INVALID = 0x403,

        /// <summary>
        /// Failed to read board EEPROM memory - memory is not programmed.
        /// </summary>
        BOARD_EEPROM_NOT_PROGRAMMED = 0x404,

        /// <summary>
        /// Failed to read board EEPROM memory - CRC error in version block.
        /// </summary>
        BOARD_EEPROM_VERSION_BLOCK_CRC_ERROR = 0x405,

        /// <summary>
        /// Failed to read board EEPROM memory - CRC error in data block.
        /// </summary>
        BOARD_EEPROM_DATA_BLOCK_CRC_ERROR = 0x406,

        /// <summary>
        /// Failed to read board EEPROM memory - CRC error in header block.
        /// </summary>
        BOARD_EEPROM_HEADER_BLOCK_CRC_ERROR = 0x407,

        /// <summary>
        /// Failed to read board EEPROM memory - CRC error in connection block.
        /// </summary>
        BOARD_EEPROM_CONNECTION_BLOCK_CRC_ERROR = 0x408,

        /// <summary>
        /// Failed to read board EEPROM memory - CRC error in startup block.
        /// </summary>
        BOARD_EEPROM_STARTUP_BLOCK_CRC_ERROR = 0x409,

        /// <summary>
        /// Failed to read board EEPROM memory - CRC error in calibration block.
        /// </summary>
        BOARD_EEPROM_CALIBRATION_BLOCK_CRC_ERROR = 0x40A,

        /// <summary>
        /// Failed to communicate with 'mandatory' board sensor.
        /// </summary>
        BOARD_SENSOR_COMMUNICATION_ERROR = 0x40B,

        /// <summary>
        /// Initialization of 'mandatory' board sensor failed.
        /// </summary>
        BOARD_SENSOR_INIT_ERROR = 0x40C,

        /// <summary>
        /// Request to load snapshot configuration that does not contain any values
        /// </summary>
        ERROR_FLAG_NO_SNAPSHOT_VALUES_AVAILABLE_TO_LOAD = 0x701,

        /// <summary>
        /// Attempt to «save-snapshot» failed
        /// </summary>
        ERROR_FLAG_CANNOT_SAVE_SNAPSHOT = 0x702,

        /// <summary>
        /// Indicates that there were issues with Snapshot CRC check
        /// </summary>
        ERROR_FLAG_CORRUPTED_SNAPSHOT = 0x703,

        /// <summary>
        /// Check for snapshot number for the save/load functionality
        /// </summary>
        ERROR_FLAG_SNAPSHOT_INDEX_OUT_OF_RANGE = 0x704,

        /// <summary>
        /// Snapshot is too big to save it in the user snapshot area
        /// </summary>
        ERROR_FLAG_NOT_ENOUGH_SPACE_FOR_SNAPSHOT = 0x705
    }

    /// <summary>
    /// Contains all Zendalin devices registers.
    /// </summary>
    public enum EZendalinRegisters
    {
        /// <summary>
        /// Firmware ID.
        /// </summary>
        [Description("int")]
        FirmwareId = 0x1000,

        /// <summary>
        /// Git branch.
        /// </summary>
        [Description("int")]
        FwBranch = 0x1001,

        /// <summary>
        /// Firmware Type.
        /// </summary>
        [Description("int")]
        FwType = 0x1002,

        /// <summary>
        /// Firmware version major.
        /// </summary>
        [Description("int")]
        FwVersionMajor = 0x1003,

        /// <summary>
        /// Firmware version minor.
        /// </summary>
        [Description("int")]
        FwVersionMinor = 0x1004,

        /// <summary>
        /// Firmware build.
        /// </summary>
        [Description("int")]
        FwBuild = 0x1005,

        /// <summary>
        /// Firmware version revision.
        /// </summary>
        [Description("int")]
        FwVersionRevision = 0x1006,

        /// <summary>
        /// Firmware errors.
        /// </summary>
        [Description("int")]
        FwErrorFlag = 0x1007,

        /// <summary>
        /// Firmware serial number.
        /// </summary>
        [Description("string")]
        FirmwareSerialNumber = 0x1000,

        /// <summary>
        /// Last git commit hash moduleCore firmware was compiled with.
        /// </summary>
        [Description("string")]
        GitHeadSha1 = 0x1001,

        /// <summary>
        /// Board EEPROM structure.
        /// </summary>
        [Description("byte[]")]
        BoardEepromStructure = 0x2000,

        /// <summary>
        /// Board serial number.
        /// </summary>
        [Description("string")]
        BoardSerialNumber = 0x2001,

        /// <summary>
        /// Device EEPROM structure.
        /// </summary>
        [Description("int[]")]
        DeviceEepromStructure = 0x2100,

        /// <summary>
        /// Device serial number.
        /// </summary>
        [Description("string")]
        DeviceSerialNumber = 0x2101
    }
}
