/*
 * Binds logger slot 1 to the register LoggedRegisterAddress1.
 */
using GeneralModuleCore.Dtos;
using ICC4cPwmSdk.Device.Registers;

namespace ICC4cPwmSdk.Dtos
{
    public class LoggerRegisterLog1 : ILoggerRegister<EIcc4CRegisters>
    {
        /// <summary>
        /// True only for slot number 1; ToRegisterLog returns the numeric enum value of the same
        /// register that both properties report.
        /// </summary>
        public bool IsRigthRegister(int registerNumber)
        {
            return registerNumber == 1;
        }

        public EIcc4CRegisters RegisterLog => EIcc4CRegisters.LoggedRegisterAddress1;

        public EIcc4CRegisters LoggerRegisterAddress => EIcc4CRegisters.LoggedRegisterAddress1;

        public int ToRegisterLog()
        {
            return (int)RegisterLog;
        }
    }
}
