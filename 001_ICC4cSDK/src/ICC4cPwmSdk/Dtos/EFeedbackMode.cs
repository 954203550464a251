using System.ComponentModel;

namespace ICC4cPwmSdk.Dtos
{
    /// <summary>
    /// Feedback mode of a channel.
    /// </summary>
    public enum EFeedbackMode
    {
        [Description("Current")]
        Current
    }
}
