/*
 * Groups the signal path into stage objects (input, input conditioning, control mode, output) plus
 * the SmartStep filter manager.
 */
namespace ICC4cPwmSdk.Device
{
    public interface ICh0SignalFlowManager
    {
        ICh0InputStage InputStage { get; }
        ICh0InputConditioningStage InputConditioningStage { get; }
        ICh0ControlModeStage ControlModeStage { get; }
        ICh0OutputStage OutputStage { get; }
        ICh0SmartStepManager SmartStepManager { get; }
    }
}
