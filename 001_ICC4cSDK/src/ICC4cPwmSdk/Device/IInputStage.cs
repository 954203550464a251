/*
 * Reads or changes a channel's active input system, and exposes four sub-objects through get-only
 * properties that callers cannot replace.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
    public interface IInputStage
    {
        EInputSignalStageSystem GetActiveSystem(EChannel channel);
        void ChangeActiveSystem(EChannel channel, EInputSignalStageSystem selectedInputStageSystem);
        IStaticValue StaticValue { get; }
        ISignalGenerator SignalGenerator { get; }
        IArbitraryVector ArbitraryVector { get; }
        IAnalogInput AnalogInput { get; }
    }
}
