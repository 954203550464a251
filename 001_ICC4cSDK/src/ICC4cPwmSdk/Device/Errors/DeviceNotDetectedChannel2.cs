/*
 * Fixed Warning-level device error state whose code is bit 14 (0x4000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class DeviceNotDetectedChannel2 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Warning;

    public int Code => 0x00004000; // 16384
}
