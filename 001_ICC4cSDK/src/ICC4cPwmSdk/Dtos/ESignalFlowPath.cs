namespace ICC4cPwmSdk.Dtos
{
    /// <summary>
    /// Path of the signal flow.
    /// </summary>
    public enum ESignalFlowPath
    {
        ChannelA = 0
    }
}
