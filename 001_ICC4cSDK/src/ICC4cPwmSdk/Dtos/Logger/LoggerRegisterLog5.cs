/*
 * Binds logger slot 5 to the register LoggedRegisterAddress5.
 */
using GeneralModuleCore.Dtos;
using ICC4cPwmSdk.Device.Registers;

namespace ICC4cPwmSdk.Dtos
{
    public class LoggerRegisterLog5 : ILoggerRegister<EIcc4CRegisters>
    {
        /// <summary>
        /// True only for slot number 5; ToRegisterLog returns the numeric enum value of the same
        /// register that both properties report.
        /// </summary>
        public bool IsRigthRegister(int registerNumber)
        {
            return registerNumber == 5;
        }

        public EIcc4CRegisters RegisterLog => EIcc4CRegisters.LoggedRegisterAddress5;

        public EIcc4CRegisters LoggerRegisterAddress => EIcc4CRegisters.LoggedRegisterAddress5;

        public int ToRegisterLog()
        {
            return (int)RegisterLog;
        }
    }
}
