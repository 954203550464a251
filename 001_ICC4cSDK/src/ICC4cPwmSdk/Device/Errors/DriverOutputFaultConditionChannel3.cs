/*
 * Fixed FatalError-level device error state whose code is bit 6 (0x40), one bit below its "Was"
 * counterpart.
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class DriverOutputFaultConditionChannel3 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.FatalError;

    public int Code => 0x00000040; // 64
}
