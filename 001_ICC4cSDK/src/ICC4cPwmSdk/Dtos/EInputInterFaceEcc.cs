namespace ICC4cPwmSdk.Dtos
{
    /// <summary>
    /// Input interface of an ECC board (values as the board reports them).
    /// </summary>
    public enum EInputInterFaceEcc
    {
    }
}
