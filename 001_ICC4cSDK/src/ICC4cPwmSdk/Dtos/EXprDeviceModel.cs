namespace ICC4cPwmSdk.Dtos
{
    /// <summary>
    /// Model of the XPR device (values as the board reports them).
    /// </summary>
    public enum EXprDeviceModel
    {
    }
}
