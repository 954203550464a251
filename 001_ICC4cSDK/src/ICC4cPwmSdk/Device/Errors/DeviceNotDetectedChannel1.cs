/*
 * Fixed Warning-level device error state whose code is bit 12 (0x1000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class DeviceNotDetectedChannel1 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Warning;

    public int Code => 0x00001000; // 4096
}
