/*
 * Three codes, 0 to 2: off, internal trigger or external trigger.
 */
namespace ICC4cPwmSdk.Device
{
    public enum EAutoConfig
    {
        Off = 0,
        InternalTrigger = 1,
        ExternalTrigger = 2
    }
}
