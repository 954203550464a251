/*
 * Binds logger slot 2 to the register LoggedRegisterAddress2.
 */
using ICC4cPwmSdk.Device.Registers;
using GeneralModuleCore.Dtos;


namespace ICC4cPwmSdk.Dtos
{
    public class LoggerRegisterLog2 : ILoggerRegister<EIcc4CRegisters>
    {
        /// <summary>
        /// True only for slot number 2; ToRegisterLog returns the numeric enum value of the same
        /// register that both properties report.
        /// </summary>
        public bool IsRigthRegister(int registerNumber)
        {
            return registerNumber == 2;
        }

        public EIcc4CRegisters RegisterLog => EIcc4CRegisters.LoggedRegisterAddress2;

        public EIcc4CRegisters LoggerRegisterAddress => EIcc4CRegisters.LoggedRegisterAddress2;

        public int ToRegisterLog()
        {
            return (int)RegisterLog;
        }
    }
}
