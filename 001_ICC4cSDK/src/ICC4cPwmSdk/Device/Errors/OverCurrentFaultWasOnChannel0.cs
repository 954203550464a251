/*
 * Fixed Error-level device error state whose code is bit 19 (0x80000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class OverCurrentFaultWasOnChannel0 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Error;

    public int Code => 0x00080000; // 524288
}
