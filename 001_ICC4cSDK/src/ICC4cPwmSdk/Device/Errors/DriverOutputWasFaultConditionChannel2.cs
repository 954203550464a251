/*
 * Fixed Error-level device error state whose code is bit 5 (0x20).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class DriverOutputWasFaultConditionChannel2 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Error;

    public int Code => 0x00000020; // 32
}
