/*
 * Fixed Error-level device error state whose code is bit 21 (0x200000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class OverCurrentFaultWasOnChannel1 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Error;

    public int Code => 0x00200000; // 2097152
}
