/*
 * Fixed FatalError-level device error state whose code is bit 20 (0x100000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class OverCurrentFaultChannel1 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.FatalError;

    public int Code => 0x00100000; // 1048576
}
