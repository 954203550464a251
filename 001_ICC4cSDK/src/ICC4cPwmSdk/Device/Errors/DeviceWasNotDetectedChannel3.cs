/*
 * Fixed Warning-level device error state whose code is bit 17 (0x20000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class DeviceWasNotDetectedChannel3 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Warning;

    public int Code => 0x00020000; // 131072
}
