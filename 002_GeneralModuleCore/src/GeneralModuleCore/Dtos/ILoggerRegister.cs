namespace GeneralModuleCore.Dtos
{
    /// <summary>
    /// Interface for all types of logger registers.
    /// </summary>
    /// <typeparam name="TRegister">The type of the register.</typeparam>
    public interface ILoggerRegister<TRegister>
    {
        /// <summary>
        /// Determines whether is right register.
        /// </summary>
        /// <param name="registerNumber">The register number.</param>
        /// <returns>
        /// <c>true</c> if [is rigth register] [the specified register number]; otherwise, <c>false</c>.
        /// </returns>
        bool IsRigthRegister(int registerNumber);

        /// <summary>
        /// Gets the register log.
        /// </summary>
        TRegister RegisterLog { get; }

        /// <summary>
        /// Gets the logger register address.
        /// </summary>
        TRegister LoggerRegisterAddress { get; }

        /// <summary>
        /// Converts to register log.
        /// </summary>
        int ToRegisterLog();
    }
}
