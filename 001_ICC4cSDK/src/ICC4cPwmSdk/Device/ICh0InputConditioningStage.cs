/*
 * Exposes the input conditioning stage's offset-and-scale settings through one read-only property.
 */
namespace ICC4cPwmSdk.Device
{
    public interface ICh0InputConditioningStage
    {
        ICh0OffsetAndScale OffsetAndScale { get; }
    }
}
