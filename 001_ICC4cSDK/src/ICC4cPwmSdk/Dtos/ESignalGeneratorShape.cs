namespace ICC4cPwmSdk.Dtos
{
    /// <summary>
    /// Shape of the signal generator.
    /// </summary>
    public enum ESignalGeneratorShape
    {
        Sinusoidal,
        Staircase
    }
}
