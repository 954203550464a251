/*
 * Fixed Warning-level device error state whose code is bit 13 (0x2000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class DeviceWasNotDetectedChannel1 : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Warning;

    public int Code => 0x00002000; // 8192
}
