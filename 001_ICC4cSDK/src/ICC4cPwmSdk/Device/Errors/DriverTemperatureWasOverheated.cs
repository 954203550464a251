/*
 * Fixed Error-level device error state whose code is bit 9 (0x200).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class DriverTemperatureWasOverheated : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Error;

    public int Code => 0x00000200; // 512
}
