/*
 * Fixed Warning-level device error state whose code is bit 15 (0x8000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class DeviceWasNotDetectedChannel2 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Warning;

    public int Code => 0x00008000; // 32768
}
