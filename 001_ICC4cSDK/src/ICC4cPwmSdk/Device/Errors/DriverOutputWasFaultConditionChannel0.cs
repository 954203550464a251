/*
 * Fixed Error-level device error state whose code is bit 1 (0x2).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class DriverOutputWasFaultConditionChannel0 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Error;

    public int Code => 0x00000002; // 2
}
