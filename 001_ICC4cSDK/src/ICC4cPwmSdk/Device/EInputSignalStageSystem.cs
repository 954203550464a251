/*
 * Four codes, 0 to 3, selecting which source feeds the input signal stage.
 */
namespace ICC4cPwmSdk.Device
{
    public enum EInputSignalStageSystem
    {
        StaticInput = 0,
        SignalGenerator = 1,
        VectorPattern = 2,
        AnalogInput = 3
    }
}
