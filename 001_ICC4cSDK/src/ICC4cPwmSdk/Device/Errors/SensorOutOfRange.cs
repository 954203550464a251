/*
 * Fixed FatalError-level device error state whose code is bit 30 (0x40000000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class SensorOutOfRange : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.FatalError;

    public int Code => 0x40000000; // 1073741824
}
