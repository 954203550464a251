/*
 * Fixed FatalError-level device error state whose code is bit 24 (0x1000000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class OverCurrentFaultChannel3 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.FatalError;

    public int Code => 0x01000000; // 16777216
}
