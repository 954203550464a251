namespace ICC4cPwmSdk.Dtos
{
    /// <summary>
    /// Extrapolation of the analog input beyond its points (values as the board reports them).
    /// </summary>
    public enum EExtrapolationType
    {
    }
}
