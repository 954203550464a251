/*
 * Exposes offset and scale settings through one get-only IOffsetAndScale property.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
    public interface IInputConditioningStage
    {
        IOffsetAndScale OffsetAndScale { get; }
    }
}
