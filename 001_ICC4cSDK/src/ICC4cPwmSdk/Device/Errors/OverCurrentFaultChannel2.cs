/*
 * Fixed FatalError-level device error state whose code is bit 22 (0x400000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class OverCurrentFaultChannel2 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.FatalError;

    public int Code => 0x00400000; // 4194304
}
