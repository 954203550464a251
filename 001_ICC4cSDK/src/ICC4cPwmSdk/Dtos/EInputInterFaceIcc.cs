namespace ICC4cPwmSdk.Dtos
{
    /// <summary>
    /// Input interface of an ICC board (values as the board reports them).
    /// </summary>
    public enum EInputInterFaceIcc
    {
    }
}
