/*
 * Fixed Warning-level device error state whose code is bit 16 (0x10000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class DeviceNotDetectedChannel3 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Warning;

    public int Code => 0x00010000; // 65536
}
