/*
 * Three codes: 0 disables the external trigger, and 1 and 2 choose which edges are used.
 */
namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Enum EExternalTriggerType
    /// </summary>
    public enum EExternalTriggerType
    {
        Disabled = 0,
        RisingFallingEdge = 1,
        RisingEdge = 2
    }
}
