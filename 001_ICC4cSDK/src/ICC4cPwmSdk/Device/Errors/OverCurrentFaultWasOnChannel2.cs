/*
 * Fixed Error-level device error state whose code is bit 23 (0x800000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class OverCurrentFaultWasOnChannel2 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Error;

    public int Code => 0x00800000; // 8388608
}
