/*
 * Four codes, 0 to 3: output, input, and frame-and-increment input and output variants.
 */
namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Enum EExternalTriggerGpiox
    /// </summary>
    public enum EExternalTriggerGpiox
    {
        Output = 0,
        Input = 1,
        FrameAndIncrementInput = 2,
        FrameAndIncrementOutput = 3
    }
}
