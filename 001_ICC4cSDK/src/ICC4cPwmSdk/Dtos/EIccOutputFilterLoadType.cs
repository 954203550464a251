namespace ICC4cPwmSdk.Dtos
{
    /// <summary>
    /// How the output filter coefficients are loaded.
    /// </summary>
    public enum EIccOutputFilterLoadType
    {
        LoadAndReset
    }
}
