/*
 * Fixed Error-level device error state whose code is bit 25 (0x2000000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class OverCurrentFaultWasOnChannel3 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Error;

    public int Code => 0x02000000; // 33554432
}
