using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

using GeneralModuleCore.Device.Errors;
using GeneralModuleCore.Dtos;
using GeneralModuleCore.Resources;

using OptoProductModuleApi;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;

namespace GeneralModuleCore.Device.Zendalin
{
    /// <summary>
    /// Generic device transporter.
    /// Contains methods and properties which are the same for all types of equipment
    /// To create new object you have to specify the type of Driver you want to use and its generic interface.
    /// </summary>
    /// <typeparam name="TDriver">The type of driver.</typeparam>
    /// <typeparam name="TInterfaceDriver">The type of interface driver.</typeparam>
    public abstract class AbstractZendalinSpecificDeviceTransporter<TDriver, TInterfaceDriver, TEnum> : AbstractZendalinDeviceTransporter<TDriver, TInterfaceDriver>
        where TDriver : TInterfaceDriver, new()
        where TInterfaceDriver : IZendalinDeviceDriver
        where TEnum : Enum
    {
        #region Constants

        /// <summary>
        /// Number of samples transferred in one message.
        /// </summary>
        private const int SamplesInOneMessage = 10;

        /// <summary>
        /// Length of one vector value in bytes.
        /// </summary>
        private const int VectorValueLength = 4;

        /// <summary>
        /// Maximal number of registers in one message.
        /// </summary>
        private const int MaxNumberOfRegistersPerMessage = 8;

        /// <summary>
        /// Index where the registers part of a message starts.
        /// </summary>
        private const int RegistersMessageStart = 4;

        /// <summary>
        /// Length of the array holding the number of registers.
        /// </summary>
        private const int ArrayForRegisterNumberLength = 2;

        /// <summary>
        /// Value returned when a register could not be read.
        /// </summary>
        private const int DefaultValue = -1;

        #endregion Constants

        #region Properties

        /// <summary>
        /// Gets a specific device error list.
        /// </summary>
        protected abstract IEnumerable<IDeviceErrorState> SpecificDeviceErrorList { get; }

        #endregion Properties

        /// <summary>
        /// Gets the logger registers of the device.
        /// </summary>
        /// <typeparam name="TRegisters">The type of the registers.</typeparam>
        protected abstract ILoggerRegister<TRegisters>[] GetLoggerRegisters<TRegisters>();

        /// <summary>
        /// Gets  from the device data of Board firmware major version..
        /// </summary>
        /// <returns>
        /// data of Board firmware major version.
        /// </returns>
        public int GetBoardFirmwareMajorVersion()
        {
            return GetSystemRegisterValue((int)EZendalinRegisters.FwVersionMajor);
        }

        /// <summary>
        /// Gets  from the device data of Board firmware minor version.
        /// </summary>
        /// <returns>
        /// data of Board firmware minor version.
        /// </returns>
        public int GetBoardFirmwareMinorVersion()
        {
            return GetSystemRegisterValue((int)EZendalinRegisters.FwVersionMinor);
        }

        /// <summary>
        /// Gets  from the device data of Board firmware revision version.
        /// </summary>
        /// <returns>
        /// data of Board firmware revision version.
        /// </returns>
        public int GetBoardFirmwareRevisionVersion()
        {
            return GetSystemRegisterValue((int)EZendalinRegisters.FwVersionRevision);
        }

        /// <summary>
        /// Gets  from the device data of Board firmware build version.
        /// </summary>
        /// <returns>
        /// data of Board firmware build version.
        /// </returns>
        public int GetBoardFirmwareBuildVersion()
        {
            return GetSystemRegisterValue((int)EZendalinRegisters.FwBuild);
        }

        /// <summary>
        /// Gets  from the device data of Board firmware branch.
        /// </summary>
        /// <returns>
        /// data of Board firmware branch.
        /// </returns>
        public int GetBoardFirmwareBranch()
        {
            return GetSystemRegisterValue((int)EZendalinRegisters.FwBranch);
        }

        /// <summary>
        /// Gets  from the device data of Board firmware type.
        /// </summary>
        /// <returns>
        /// data of Board firmware type.
        /// </returns>
        public char GetBoardFirmwareType()
        {
            // The register value is cast to a UTF-16 code unit, e.g. 65 gives 'A'.
            return (char)GetSystemRegisterValue((int)EZendalinRegisters.FwType);
        }

        /// <summary>
        /// Gets  from the device data of EEPROM version.
        /// </summary>
        /// <returns>
        /// data of EEPROM version.
        /// </returns>
        public int GetEepromVersion()
        {
            return GetSystemRegisterValue((int)EZendalinRegisters.DeviceEepromStructure);
        }

        /// <summary>
        /// Gets the device error states.
        /// </summary>
        /// <returns>
        /// List of Error States registered in device.
        /// </returns>
        public IDeviceErrorState[] GetDeviceErrorStates()
        {
            byte[] registerIdBytes = GetRegisterIdBytes((int)EZendalinRegisters.FwErrorFlag);

            List<byte[]> registerIdsBytesArray = new List<byte[]>() { registerIdBytes };

            byte[] command = ConstructMessage(ECommandId.GetValue, registerIdsBytesArray, null);

            byte[] response = SendMessageWithResponseLocked(command, CalculateResponseLength(1));
            // A missing reply is reported as a single DeviceNotResponding entry, so an empty array
            // always means the device answered with no listed flag set.
            if (response == null)
            {
                return new[] { new DeviceNotResponding() };
            }

            byte[] errorFlagBytes = GetValueBytesFromResponse(response, RegistersMessageStart, 0);
            uint errorFlagRegister = BitConverter.ToUInt32(errorFlagBytes, 0);

            // Every listed error whose Code shares a bit with the register is returned. Example:
            // flags 0x05 with codes 0x01, 0x02 and 0x04 yield the first and the third.
            return PopulateErrorList(errorFlagRegister);
        }

        /// <summary>
        /// Resets the device error flags.
        /// </summary>
        public void ResetErrorFlags()
        {
            byte[] registerIdBytes = GetRegisterIdBytes((int)EZendalinRegisters.FwErrorFlag);

            List<byte[]> registerIdsBytesArray = new List<byte[]>() { registerIdBytes };

            // Writing 0 clears every error flag in one SetValue message.
            byte[] registerValue = ValueToBytes(0);

            List<byte[]> registerValuesList = new List<byte[]>() { registerValue };

            byte[] command = ConstructMessage(ECommandId.SetValue, registerIdsBytesArray, registerValuesList);

            Driver.SendMessageNoResponseLocked(command);
        }

        /// <summary>
        /// Reads the device logger log.
        /// </summary>
        /// <typeparam name="TRegisters">The type of the registers.</typeparam>
        /// <param name="registerNumber">The register number.</param>
        /// <param name="startIndex">The start index.</param>
        /// <param name="count">The count.</param>
        /// <returns>
        /// List of log points.
        /// </returns>
        /// <exception cref="System.ArgumentOutOfRangeException">
        /// startIndex - Parameter is out of range
        /// or
        /// count - Parameter is out of range
        /// or
        /// endIndex - Memory overflow. The value (startIndex + 4 * count) has to be lower then 20000.
        /// </exception>
        /// <exception cref="System.Exception">Failed to retrieve message from driver.</exception>
        protected IList<float> ReadLoggerRegisterLog<TRegisters>(int registerNumber, int startIndex = 0, int count = 5000)
        {
            // startIndex is a byte offset into the log and count a number of 4-byte samples.
            // Limits: startIndex 0..5000, count 0..5000 and startIndex + 4 * count at most 20000;
            // startIndex 4000 with count 4000 ends at 20000 and passes, count 4001 is rejected. A
            // count of 0 returns an empty list without any request.
            List<float> values = new List<float>();

            if (startIndex < 0 || startIndex > 5000)
            {
                throw new ArgumentOutOfRangeException(nameof(startIndex), @"Parameter is out of range <0,5000>");
            }

            if (count < 0 || count > 5000)
            {
                throw new ArgumentOutOfRangeException(nameof(count), @"Parameter is out of range <0,5000>");
            }

            //byte count to end of sample
            int endIndex = startIndex + 4 * count;

            if (endIndex > 20000)
            {
                throw new ArgumentOutOfRangeException(nameof(endIndex), @"Memory overflow. The value (startIndex + 4 * count) has to be lower then 20000.");
            }

            //getting full points which make at least half burst
            int fullPointsInCount = CalculateNumberOfPoints(endIndex, startIndex);
            // fullPointsInCount equals count, since endIndex was built as startIndex + 4 * count.
            // Requests go in blocks of 10 samples; count 25 gives requests at samples 0, 10 and 20
            // holding 10, 10 and 5 samples.
            for (int i = 0; i < fullPointsInCount; i += SamplesInOneMessage)
            {
                int currentNumberOfPoints = GetCurrentNumberOfPoints(
                    fullPointsInCount,
                    messageIndex: i
                );

                // The request offset is in bytes: startIndex 8 with block i = 10 reads from byte
                // 48, 40 bytes long.
                byte[] valuesAsBytes = GetLoggerValuesForIndex<TRegisters>(
                    startIndex: startIndex,
                    messageIndex: i,
                    currentNumberOfPoints: currentNumberOfPoints,
                    loggerRegisterNumber: registerNumber
                );

                // One failed block aborts the whole read and the samples already collected are
                // discarded.
                if (valuesAsBytes == null)
                {
                    throw new Exception("Failed to retrieve message from driver.");
                }

                //reading bytes
                values = ConvertBytesToFloatValues(currentNumberOfPoints, valuesAsBytes, values);
            }

            return values;
        }

        /// <summary>
        /// Gets the current number of points for messageIndex.
        /// </summary>
        /// <param name="numberOfPoints">The number of points.</param>
        /// <param name="messageIndex">Index of the message.</param>
        /// <returns></returns>
        protected static int GetCurrentNumberOfPoints(int numberOfPoints, int messageIndex)
        {
            // Returns 10 while a full block remains, else the remainder: 25 points at messageIndex
            // 20 give 5. Callers keep messageIndex below numberOfPoints, so the result is at least
            // 1.
            int pointsLeft = numberOfPoints - messageIndex;
            return pointsLeft >= SamplesInOneMessage
                ? SamplesInOneMessage
                : pointsLeft;
        }

        /// <summary>
        /// Gets the device right logger register.
        /// </summary>
        /// <typeparam name="TRegisters">The type of the logger register.</typeparam>
        /// <param name="registerNumber">The register number.</param>
        /// <returns>
        /// Appropriate register log.
        /// </returns>
        /// <exception cref="ArgumentOutOfRangeException">Parameter is out of range</exception>
        protected ILoggerRegister<TRegisters> GetRightLoggerRegister<TRegisters>(int registerNumber)
        {
            ILoggerRegister<TRegisters> register = null;

            // The loop does not stop at the first match, so when several registers accept the
            // number the last one wins; none matching throws.
            foreach (ILoggerRegister<TRegisters> deviceLoggerRegister in GetLoggerRegisters<TRegisters>())
            {
                if (deviceLoggerRegister.IsRigthRegister(registerNumber))
                {
                    register = deviceLoggerRegister;
                }
            }

            if (register == null)
            {
                throw new ArgumentOutOfRangeException(nameof(registerNumber), @"Parameter is out of range <0,5>");
            }

            return register;
        }

        /// <summary>
        /// Converts the bytes to logger int values.
        /// </summary>
        protected List<float> ConvertBytesToFloatValues(int currentNumberOfPoints, byte[] valuesAsBytes, List<float> values)
        {
            // valuesAsBytes must hold currentNumberOfPoints * 4 bytes. Each 4-byte slice goes
            // through ReverseArray before BitConverter.ToSingle, the same step SetVectorFloats
            // applies before sending. Values are appended to the passed list, which is also
            // returned.
            for (int i = 0; i < currentNumberOfPoints; i++)
            {
                byte[] bytes = GeneralModuleCoreConstants.SubArray(valuesAsBytes, i * VectorValueLength, VectorValueLength);
                OptoProductModuleApiConstants.ReverseArray(bytes);
                values.Add(BitConverter.ToSingle(bytes, 0));
            }

            return values;
        }

        /// <summary>
        /// Gets the logger register for current index.
        /// </summary>
        /// <typeparam name="TRegisters">The type of the i registers.</typeparam>
        /// <param name="startIndex">The start index.</param>
        /// <param name="messageIndex">Index of the message.</param>
        /// <param name="currentNumberOfPoints">The current number of points.</param>
        /// <param name="loggerRegisterNumber">The register number.</param>
        protected byte[] GetLoggerValuesForIndex<TRegisters>(int startIndex, int messageIndex, int currentNumberOfPoints, int loggerRegisterNumber)
        {
            // Offset and length are in bytes, 4 per sample.
            return GetLoggerBytes<TRegisters>(
                startIndex + (messageIndex * VectorValueLength),
                currentNumberOfPoints * VectorValueLength,
                loggerRegisterNumber
            );
        }

        /// <summary>
        /// Gets the logger bytes.
        /// </summary>
        /// <typeparam name="TRegisters">The type of the registers.</typeparam>
        /// <param name="index">The index.</param>
        /// <param name="length">The length.</param>
        /// <param name="loggerRegisterNumber">The register number.</param>
        private byte[] GetLoggerBytes<TRegisters>(int index, int length, int loggerRegisterNumber)
        {
            // The logger register is looked up again for every block; an unknown number throws on
            // the first block, before anything is read.
            return GetVectorBytes(GetRightLoggerRegister<TRegisters>(loggerRegisterNumber).ToRegisterLog(), index, length);
        }

        /// <summary>
        /// Calculates the number of points.
        /// </summary>
        /// <param name="endIndex">The end index.</param>
        /// <param name="startIndex">The start index.</param>
        protected int CalculateNumberOfPoints(int endIndex, int startIndex)
        {
            // Integer division by the 4-byte sample size; for endIndex = startIndex + 4 * count
            // the result is exactly count.
            return (endIndex - startIndex) / 4;
        }

        /// <summary>
        /// Populates the error list.
        /// </summary>
        /// <param name="errorFlagRegister">The error flag register.</param>
        private IDeviceErrorState[] PopulateErrorList(uint errorFlagRegister)
        {
            List<IDeviceErrorState> errors = new List<IDeviceErrorState>();

            foreach (IDeviceErrorState deviceError in SpecificDeviceErrorList)
            {
                if ((errorFlagRegister & deviceError.Code) != 0)
                {
                    errors.Add(deviceError);
                }
            }

            return errors.ToArray();
        }

        /// <summary>
        /// Sets the register value.
        /// </summary>
        /// <param name="register">The register.</param>
        /// <param name="value">The value.</param>
        protected bool SetRegisterValue(TEnum register, ValueType value)
        {
            KeyValuePair<TEnum, ValueType> pair = new KeyValuePair<TEnum, ValueType>(register, value);
            // A single pair goes through the same count check and encoding as multi-register
            // writes.
            return SetMultipleRegistersValues(pair);
        }

        /// <summary>
        /// Gets SingleRegister value.
        /// </summary>
        /// <param name="registerId">The register id.</param>
        protected int GetSingleRegisterValueInt(TEnum registerId)
        {
            KeyValuePair<TEnum, ValueType> registerPair = GetSingleRegisterValueBytes(registerId);

            // No reply gives a default pair with a null Value, mapped to -1, so a register that
            // really holds -1 reads the same as a failure. Float values are rounded by
            // Convert.ToInt32.
            return registerPair.Value == null
                ? DefaultValue
                : Convert.ToInt32(registerPair.Value);
        }

        /// <summary>
        /// Gets the value of single register of float type.
        /// </summary>
        /// <param name="registerId">The register id.</param>
        protected float GetSingleRegisterValueFloat(TEnum registerId)
        {
            KeyValuePair<TEnum, ValueType> registerPair = GetSingleRegisterValueBytes(registerId);

            // NaN marks a missing reply; a stored NaN reads the same.
            return registerPair.Value == null
                ? float.NaN
                : Convert.ToSingle(registerPair.Value);
        }

        /// <summary>
        /// Gets the register ids bytes array.
        /// </summary>
        /// <param name="registerIds">The register ids.</param>
        /// <returns>
        /// Byte array of register ids.
        /// </returns>
        private List<byte[]> GetRegisterIdsBytesArray(params int[] registerIds)
        {
            List<byte[]> registerIdsBytesArray = new List<byte[]>();

            foreach (int registerId in registerIds)
            {
                registerIdsBytesArray.Add(GetRegisterIdBytes(registerId));
            }

            return registerIdsBytesArray;
        }

        /// <summary>
        /// Throws exception if parameter is bigger than maximal number of registers per message.
        /// </summary>
        /// <param name="registerCount">The register count.</param>
        /// <exception cref="ArgumentOutOfRangeException"></exception>
        private void RegisterCountCheck(int registerCount)
        {
            // Only the upper bound is checked: 8 registers pass, 9 throw.
            if (registerCount > MaxNumberOfRegistersPerMessage)
            {
                throw new ArgumentOutOfRangeException(
                nameof(registerCount),
                @"Maximum number of registers per one message is: " + MaxNumberOfRegistersPerMessage);
            }
        }

        /// <summary>
        /// Sets Multiple Registers Values.
        /// </summary>
        /// <param name="registerValuePairs">The register value pairs.</param>
        protected bool SetMultipleRegistersValues(params KeyValuePair<TEnum, ValueType>[] registerValuePairs)
        {
            int registerCount = registerValuePairs.Length;

            RegisterCountCheck(registerCount);

            List<byte[]> registerValuesList = new List<byte[]>();
            List<byte[]> registerIdsBytesArray = new List<byte[]>();

            // Values and ids are added in the same order, so the i-th value is written to the i-th
            // register.
            foreach (KeyValuePair<TEnum, ValueType> registerValuePair in registerValuePairs)
            {
                registerValuesList.Add(ValueToBytes(registerValuePair.Value));
                registerIdsBytesArray.Add(GetRegisterIdBytes(EnumToInt(registerValuePair.Key)));
            }

            // IsMultipleRegisters selects the multi-value command carrying the register count; the
            // other branch builds a SetValue message for one register.
            byte[] command = IsMultipleRegisters(registerCount)
                ? ConstructMessage(ECommandId.SetMultipleValues, registerIdsBytesArray, registerValuesList, registerIdsBytesArray.Count)
                : ConstructMessage(ECommandId.SetValue, registerIdsBytesArray, registerValuesList, numberOfRegisters: 1);

            return Driver.SendMessageNoResponseLocked(command);
        }

        /// <summary>
        /// Gets the register count from response.
        /// </summary>
        private int GetRegisterCountFromMessage(byte[] response)
        {
            // The register count is the 2 bytes at offset 4, reversed before BitConverter.ToInt16;
            // bytes 00 03 give 3 on a little-endian host.
            byte[] numberOfRegistersToRead = new byte[ArrayForRegisterNumberLength];

            Array.Copy(response, RegistersMessageStart, numberOfRegistersToRead, 0, ArrayForRegisterNumberLength);
            OptoProductModuleApiConstants.ReverseArray(numberOfRegistersToRead);

            return BitConverter.ToInt16(numberOfRegistersToRead, 0);
        }

        /// <summary>
        /// Gets SingleRegister value bytes.
        /// </summary>
        /// <param name="registerId">The register id.</param>
        protected KeyValuePair<TEnum, ValueType> GetSingleRegisterValueBytes(TEnum registerId)
        {
            List<byte[]> registerIdsBytesArray = GetRegisterIdsBytesArray(EnumToInt(registerId));

            byte[] command = ConstructMessage(ECommandId.GetValue, registerIdsBytesArray, null);

            byte[] response = SendMessageWithResponseLocked(command, CalculateResponseLength(1));

            // No reply gives a default pair with a null Value, which callers treat as failure.
            return response == null
                ? new KeyValuePair<TEnum, ValueType>()
                : GetRegisterValuePairs(response, registerId)[0];
        }

        /// <summary>
        /// Enums the type of to int.
        /// </summary>
        /// <param name="registerId">The register id.</param>
        private static int EnumToInt(TEnum registerId)
        {
            // Convert.ToInt32 throws OverflowException for enum values outside the Int32 range.
            return Convert.ToInt32(registerId, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Gets Multiple Registers Value.
        /// </summary>
        /// <param name="registerIds">The register ids.</param>
        protected List<KeyValuePair<TEnum, ValueType>> GetMultipleRegistersValue(params TEnum[] registerIds)
        {
            int registerCount = registerIds.Length;

            RegisterCountCheck(registerCount);

            List<byte[]> registerIdsBytesArray = GetRegisterIdsBytesArray(Array.ConvertAll(registerIds, EnumToInt));

            byte[] command = ConstructMessage(ECommandId.GetMultipleValues, registerIdsBytesArray, null, registerCount);

            byte[] response = SendMessageWithResponseLocked(command, CalculateResponseLength(registerCount));

            // Null both when nothing arrives and when the count field in the reply differs from
            // the number requested, so a partial reply is never parsed.
            return response == null ? null
                : GetRegisterCountFromMessage(response) == registerCount ? GetRegisterValuePairs(response, registerIds)
                : null;
        }

        /// <summary>
        /// Gets the response value bytes.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <param name="registerIds">The register ids.</param>
        protected List<KeyValuePair<TEnum, ValueType>> GetRegisterValuePairs(byte[] response, params TEnum[] registerIds)
        {
            List<KeyValuePair<TEnum, ValueType>> registerValuePairs = new List<KeyValuePair<TEnum, ValueType>>();

            int dataLengthByteIndex = RegistersMessageStart;

            // Multi-register replies carry a 2-byte count at offset 4, so their values start at 6;
            // single replies start at 4.
            if (IsMultipleRegisters(registerIds.Length))
            {
                dataLengthByteIndex += ArrayForRegisterNumberLength;
            }

            int index = 0;
            foreach (TEnum registerId in registerIds)
            {
                // Values are read in request order, so the pairs match registerIds position by
                // position.
                byte[] valueBytes = GetValueBytesFromResponse(response, dataLengthByteIndex, index);

                registerValuePairs.Add(
                    new KeyValuePair<TEnum, ValueType>(registerId, BytesToValue(valueBytes, registerId))
                );

                index++;
            }

            return registerValuePairs;
        }

        /// <summary>
        /// Loads the snapshot.
        /// </summary>
        /// <returns>
        /// true if success.
        /// </returns>
        public bool LoadSnapshot(int snapshotNumber)
        {
            return HandleSnapshot(snapshotNumber, false);
        }

        /// <summary>
        /// Saves the snapshot.
        /// </summary>
        /// <returns>
        /// true if success.
        /// </returns>
        public bool SaveSnapshot(int snapshotNumber)
        {
            return HandleSnapshot(snapshotNumber, true);
        }

        /// <summary>
        /// Loads or saves snapshot.
        /// </summary>
        /// <param name="snapshotNumber">The snapshot number.</param>
        /// <returns>
        /// true if success.
        /// </returns>
        private bool HandleSnapshot(int snapshotNumber, bool isSave = false)
        {
            // Only the low 8 bits of the snapshot number are sent: 256 becomes 0, 257 becomes 1.
            byte[] snapshotRegister = { (byte)snapshotNumber };

            byte command = (byte)(isSave
                ? ECommandId.StoreSnapshotConfiguration
                : ECommandId.LoadSnapshotConfiguration
            );

            byte[] completeCommand = MergePartsOfMessage(snapshotRegister, command);

            return Driver.SendMessageNoResponseLocked(completeCommand, 5000); // higher timeout
        }

        /// <summary>
        /// Convert Byte[] registerVal to correct format
        /// </summary>
        /// <param name="registerValue">Register value Bytes</param>
        /// <param name="registerId">The register id.</param>
        protected ValueType BytesToValue(byte[] registerValue, TEnum registerId)
        {
            // A register whose description string is "float" is decoded as Single and every other
            // register as Int32, so a new float register needs that description.
            return registerId.ToDescriptionString() == "float"
                ? BitConverter.ToSingle(registerValue, 0) as ValueType
                : BitConverter.ToInt32(registerValue, 0);
        }

        /// <summary>
        /// Gets the vector floats.
        /// </summary>
        /// <param name="register">The register.</param>
        /// <param name="count">The count.</param>
        /// <param name="startIndex">The start index.</param>
        /// <returns>
        /// Returns actual vector for passed register or null if failed.
        /// </returns>
        /// <exception cref="System.ArgumentOutOfRangeException">count - Parameter is out of range</exception>
        protected float[] GetVectorFloats(int register, int count, int startIndex = 0)
        {
            List<float> values = new List<float>();

            // Up to 100 samples, so at most 10 requests of 10; startIndex is a byte offset and is
            // not range-checked here.
            if (count < 0 || count > 100)
            {
                throw new ArgumentOutOfRangeException(nameof(count), @"Parameter is out of range <0,100>");
            }

            //getting full points which make at least half burst
            for (int i = 0; i < count; i += SamplesInOneMessage)
            {
                int currentNumberOfPoints = GetCurrentNumberOfPoints(
                    count,
                    messageIndex: i
                );

                // Block i starts at byte startIndex + 4 * i; for 25 samples the blocks hold 10, 10
                // and 5 values.
                byte[] valuesAsBytes = GetVectorBytes(
                    register,
                    startIndex + i * VectorValueLength,
                    currentNumberOfPoints * VectorValueLength
                );

                // Any failed block throws instead of returning a partial array.
                if (valuesAsBytes == null)
                {
                    throw new Exception("Failed to retrieve message from driver.");
                }

                //reading bytes
                values = ConvertBytesToFloatValues(currentNumberOfPoints, valuesAsBytes, values);
            }

            return values.ToArray();
        }

        /// <summary>
        /// Sets the vector floats.
        /// </summary>
        /// <param name="register">The register.</param>
        /// <param name="value">The value.</param>
        /// <param name="index">The index.</param>
        protected void SetVectorFloats(int register, float[] value, int index = 0)
        {
            //Setting integers in slices of current message
            int count = value.Length;
            // index is a byte offset. 23 values are written as 40, 40 and 12 bytes at index, index
            // + 40 and index + 80; an empty array sends nothing.
            for (int i = 0; i < count; i += SamplesInOneMessage)
            {
                int currentNumberOfPoints = GetCurrentNumberOfPoints(
                    count,
                    messageIndex: i
                );

                byte[] floatBytes = new byte[currentNumberOfPoints * VectorValueLength];

                for (int j = 0; j < currentNumberOfPoints; j++)
                {
                    byte[] bytes = BitConverter.GetBytes(value[i + j]);
                    // Mirrors the per-value reversal in ConvertBytesToFloatValues.
                    OptoProductModuleApiConstants.ReverseArray(bytes);

                    Array.Copy(
                        bytes,
                        0,
                        floatBytes,
                        j * VectorValueLength,
                        VectorValueLength
                    );
                }

                SetVectorBytes(register, index + i * VectorValueLength, floatBytes);
            }
        }

        #region Get Value

        /// <summary>
        /// Gets the single register.
        /// </summary>
        /// <param name="registerId">The register id.</param>
        /// <returns>
        /// Register value if command successful; otherwise, returns null.
        /// </returns>
        public byte[] GetRegisterValue(int registerId)
        {
            byte[] registerBytes = GetRegisterIdBytes(registerId);

            List<byte[]> registerBytesList = new List<byte[]> { registerBytes };

            byte[] command = ConstructMessage(ECommandId.GetValue, registerBytesList);

            // Returns the raw reply, or null when none arrives; parsing is left to the caller.
            return Driver.SendMessageWithResponseLocked(command, CalculateResponseLength(numberOfRegisters: 1));
        }

        #endregion Get Value

        /// <summary>
        /// Sets register value.
        /// </summary>
        /// <param name="registerId">The register id.</param>
        /// <param name="value">The value.</param>
        /// <returns>
        /// Bool value which is true if response is valid; otherwise, returns false.
        /// </returns>
        public bool SetRegisterValue(int registerId, ValueType value)
        {
            byte[] registerBytes = GetRegisterIdBytes(registerId);

            byte[] propertyValueBytes = ValueToBytes(value);

            List<byte[]> registerBytesList = new List<byte[]> { registerBytes };
            List<byte[]> propertyValueBytesList = new List<byte[]> { propertyValueBytes };

            byte[] command = ConstructMessage(ECommandId.SetValue, registerBytesList, propertyValueBytesList, 1);

            return Driver.SendMessageNoResponseLocked(command);
        }
    }
}
