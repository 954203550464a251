/*
 * Fixed Warning-level device error state whose code is bit 11 (0x800).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class DeviceWasNotDetectedChannel0 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Warning;

    public int Code => 0x00000800; // 2048
}
