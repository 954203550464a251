/*
 * Two codes: 0 leaves output conditioning off, and 1 selects the filter.
 */
namespace ICC4cPwmSdk.Device
{
    public enum EOutputConditioningStageSystem
    {
        Off = 0,
        Filter = 1
    }
}
