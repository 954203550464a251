/*
 * Fixed Warning-level device error state whose code is bit 10 (0x400).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class DeviceNotDetectedChannel0 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Warning;

    public int Code => 0x00000400; // 1024
}
