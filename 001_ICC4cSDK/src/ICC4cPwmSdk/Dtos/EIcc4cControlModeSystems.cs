namespace ICC4cPwmSdk.Dtos
{
    /// <summary>
    /// Systems of the control mode stage.
    /// </summary>
    public enum EIcc4cControlModeSystems
    {
        CurrentMode,
        FocalPowerMode,
        PID
    }
}
