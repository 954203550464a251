namespace ICC4cPwmSdk.Dtos
{
    /// <summary>
    /// Stage of the signal flow, as numbered in the stage output registers.
    /// </summary>
    public enum EStage
    {
        InputStage = 0,
        InputConditioningStage = 1,
        ControlModeStage = 2,
        OutputConditioningStage = 3,
        OutputStage = 4
    }
}
