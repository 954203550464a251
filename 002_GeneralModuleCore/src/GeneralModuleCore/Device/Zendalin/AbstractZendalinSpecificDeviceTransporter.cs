/*
 * Builds register-write messages for a device driver and sends each one with
 * SendMessageNoResponseLocked, so no reply is read. Subclasses supply SpecificDeviceErrorList,
 * whose codes are tested bit by bit against an error flag register value. Single writes are
 * wrapped into the multi-register path, which checks the count, converts ids and values to bytes
 * in matching order, and picks the command id from the count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;

namespace GeneralModuleCore.Device.Zendalin
{
    public abstract class AbstractZendalinSpecificDeviceTransporter<TDriver, TInterfaceDriver> : AbstractZendalinDeviceTransporter<TDriver, TInterfaceDriver>
        where TDriver : TInterfaceDriver, new() where TInterfaceDriver : IZendalinDeviceDriver
    {
        public abstract IEnumerable<IDeviceErrorState> SpecificDeviceErrorList { get; }

        /// <summary>
        /// Clears the firmware error flags by writing the value 1 to the FwErrorFlag register as
        /// one SetValue message.
        /// </summary>
        public void ResetErrorFlags()
        {
            byte[] resetFlagAddress = GetRegisterIdBytes((int)EZendalinRegisters.FwErrorFlag);
            byte[] bytesToWrite = ValueToBytes(1);

            var messageToSend = ConstructMessage(ECommandId.SetValue, new List<byte[]> { resetFlagAddress },
                                                 new List<byte[]> { bytesToWrite }, 1);

            Driver.SendMessageNoResponseLocked(messageToSend);
        }

        /// <summary>
        /// Keeps each error whose Code shares at least one set bit with the register; for example,
        /// a register of 0b0101 matches codes 0b0001 and 0b0100 but not 0b0010, and a register of 0
        /// yields an empty array.
        /// </summary>
        private IDeviceErrorState[] PopulateErrorList(uint errorFlagRegister)
        {
            var foundErrors = new List<IDeviceErrorState>();

            foreach (var error in this.SpecificDeviceErrorList)
            {
                if ((errorFlagRegister & error.Code) != 0)
                    foundErrors.Add(error);
            }

            return foundErrors.ToArray();
        }

        /// <summary>
        /// Ids are converted in the order given, and no ids give an empty list.
        /// </summary>
        protected List<byte[]> GetRegisterIdsBytesArray(params int[] registerIds)
        {
            List<byte[]> resultRegisteredIdsList = new List<byte[]>();
            foreach (int registerId in registerIds)
            {
                resultRegisteredIdsList.Add(GetRegisterIdBytes(registerId));
            }

            return resultRegisteredIdsList;
        }

        /// <summary>
        /// Up to 8 registers fit in one message, so a count of 9 or more throws; zero passes.
        /// </summary>
        protected void RegisterCountCheck(int registerCount)
        {
            if (registerCount > 8)
                throw new ArgumentOutOfRangeException("registerCount", "Maximum number of registers per one message is: " + 8);
        }

        protected void SetRegisterValue(KeyValuePair<int, ValueType> registerValuePair)
        {
            SetMultipleRegistersValues(new[] { registerValuePair });
        }
        
        protected void SetMultipleRegistersValues(params KeyValuePair<int, ValueType>[] registerValuePairs)
        {
            // The check runs before any bytes are built, so an oversized request sends nothing.
            RegisterCountCheck(registerValuePairs.Length);
            List<byte[]> registerValueBytes = new List<byte[]>();
            List<byte[]> registerIdBytes = new List<byte[]>();
            // Ids and values are appended together, so index i of both lists always describes the
            // same register.
            foreach (KeyValuePair<int, ValueType> registerValuePair in registerValuePairs)
            {
                registerValueBytes.Add(ValueToBytes(registerValuePair.Value));
                registerIdBytes.Add(GetRegisterIdBytes(registerValuePair.Key));
            }

            byte[] messageToSend;

            // The multi-value command carries the real count, while the single-value command is
            // always built with a count of 1.
            if (IsMultipleRegisters(registerValuePairs.Length))
                messageToSend = ConstructMessage(ECommandId.SetMultipleValues, registerIdBytes, registerValueBytes, registerIdBytes.Count);
            else
                messageToSend = ConstructMessage(ECommandId.SetValue, registerIdBytes, registerValueBytes, 1);

            
            Driver.SendMessageNoResponseLocked(messageToSend);
        }
    }
}
