/*
 * Builds register writes and point uploads for a specific device on top of the base transporter's
 * message encoding, and sends them through the driver's locked no-response call. Register writes
 * pair each id with its value by position and allow at most eight per message. Point uploads go
 * out in chunks of at most ten floats, addressed from the subclass start index. Device error flags
 * are matched bitwise against the subclass's error list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;

namespace GeneralModuleCore.Device
{
    /// <summary>
    /// TDriver must implement TInterfaceDriver and have a parameterless constructor.
    /// </summary>
    public abstract class AbstractZendalinSpecificDeviceTransporter<TDriver, TInterfaceDriver> :
        AbstractZendalinDeviceTransporter<TDriver, TInterfaceDriver>
        where TDriver : TInterfaceDriver, new()
        where TInterfaceDriver : IDeviceDriver
    {
        public abstract IEnumerable<IDeviceErrorState> SpecificDeviceErrorList { get; }

        #region General methods

        /// <summary>
        /// Writes the value 1 to the firmware error-flag register with a single SetValue message
        /// and does not wait for a reply.
        /// </summary>
        public void ResetErrorFlags()
        {
            byte[] registerIdBytes = GetRegisterIdBytes((int)ESystemValueRegisters.FwErrorFlag);
            byte[] valueBytes = ValueToBytes(1);
            byte[] messageBytes = ConstructMessage(ECommandId.SetValue, new List<byte[]> { registerIdBytes }, new List<byte[]> { valueBytes });

            Driver.SendMessageNoResponseLocked(messageBytes);
        }
        #endregion
        #region Private methods

        #region General methods
        /// <summary>
        /// Keeps each error whose Code shares any bit with the register, in list order; for
        /// example, register 0x5 with codes 0x1, 0x2 and 0x4 gives 0x1 and 0x4, and a code of 0
        /// never matches.
        /// </summary>
        private IDeviceErrorState[] PopulateErrorList(uint errorFlagRegister)
        {
            var deviceErrorStateList = new List<IDeviceErrorState>();

            foreach (var deviceErrorState in SpecificDeviceErrorList)
            {
                if ((errorFlagRegister & deviceErrorState.Code) != 0)
                {
                    deviceErrorStateList.Add(deviceErrorState);
                }
            }

            return deviceErrorStateList.ToArray();
        }

        #endregion

        #region Transporter methods
        protected abstract int GetStartIndex(int numberOfPoints, int channel);

        /// <summary>
        /// Output order matches the input order, and no ids give an empty list.
        /// </summary>
        protected List<byte[]> GetRegisterIdsBytesArray(params int[] registerIds)
        {
            var registerIdsBytes = new List<byte[]>();

            foreach (var registerId in registerIds)
            {
                registerIdsBytes.Add(GetRegisterIdBytes(registerId));
            }

            return registerIdsBytes;
        }

        /// <summary>
        /// Eight registers are allowed; nine or more throw.
        /// </summary>
        protected void RegisterCountCheck(int registerCount)
        {
            if (registerCount > 8)
            {
                throw new ArgumentOutOfRangeException("registerCount",
                                            @"Maximum number of registers per one message is: " + 8);
            }
        }

        protected void SetRegisterValue(KeyValuePair<int, ValueType> registerValuePair)
        {
            SetMultipleRegistersValues(new KeyValuePair<int, ValueType>(registerValuePair.Key, registerValuePair.Value));
        }

        /// <summary>
        /// Ids and values are added in the same loop, so index i of both lists refers to the same
        /// register.
        /// </summary>
        protected void SetMultipleRegistersValues(params KeyValuePair<int, ValueType>[] registerValuePairs)
        {
            RegisterCountCheck(registerValuePairs.Length);

            List<byte[]> registersValuesBytes = new List<byte[]>();
            List<byte[]> registersIdsBytes = new List<byte[]>();

            foreach (var registerValuePair in registerValuePairs)
            {
                registersValuesBytes.Add(ValueToBytes(registerValuePair.Value));
                registersIdsBytes.Add(GetRegisterIdBytes(registerValuePair.Key));
            }

            // IsMultipleRegisters chooses the multi-value command, which also receives the
            // register count, or a plain SetValue.
            var messageBytes = IsMultipleRegisters(registerValuePairs.Length)
                                    ? ConstructMessage(ECommandId.SetMultipleValues,
                                                        registersIdsBytes,
                                                        registersValuesBytes,
                                                        registersIdsBytes.Count)
                                    : ConstructMessage(ECommandId.SetValue, 
                                                        registersIdsBytes,
                                                        registersValuesBytes);

            Driver.SendMessageNoResponseLocked(messageBytes);
        }

        /// <summary>
        /// Returns the number of points left after messageIndex, capped at ten; for example, 25
        /// points give 10 at index 0 and 5 at index 20.
        /// </summary>
        protected static int GetCurrentNumberOfPoints(int numberOfPoints, int messageIndex)
        {
            int currentNumberOfPoints = numberOfPoints - messageIndex;

            // Go further only if currentNumberOfPoints smaller or equal 10 (the maximum number of points in one message)
            if (currentNumberOfPoints >= 10)
                return 10;

            return currentNumberOfPoints;
        }

        /// <summary>
        /// Four per point index, so index 10 gives an offset of 40.
        /// </summary>
        private int GetMessageOffset(int messageIndex)
        {
            return messageIndex * 4;
        }

        /// <summary>
        /// values must hold at least messageIndex + currentNumberOfPoints entries, or the indexer
        /// throws.
        /// </summary>
        protected void SetPointsInSingleMessage(int channel, IList<float> values, int requiredStartIndex, int currentNumberOfPoints, int messageIndex, int numberOfPoints)
        {
            // Each float takes four bytes, packed back to back.
            var pointsToSendBytes = new byte[currentNumberOfPoints * 4];

            for (int i = 0; i < currentNumberOfPoints; i++)
            {
                var pointBytes = BitConverter.GetBytes(values[messageIndex + i]);
                OptoProductModuleApi.OptoProductModuleApiConstants.ReverseArray(pointBytes);

                Array.Copy(pointBytes, 0, pointsToSendBytes, i * 4, 4);
            }

            // The target address is the subclass start index for this channel, plus the caller's
            // offset, plus four per point already sent.
            SetVpmBytes(GetStartIndex(numberOfPoints, channel) + requiredStartIndex + GetMessageOffset(messageIndex), pointsToSendBytes);
        }
        #endregion
        #endregion
    }
}
