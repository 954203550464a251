namespace ICC4cPwmSdk.Dtos
{
    /// <summary>
    /// Number of registers of a slave (values as the board reports them).
    /// </summary>
    public enum ESlaveNumberOfRegisters
    {
    }
}
