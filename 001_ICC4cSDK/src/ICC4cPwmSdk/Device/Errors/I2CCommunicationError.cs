/*
 * Fixed FatalError-level device error state whose code is bit 26 (0x04000000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class I2CCommunicationError : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.FatalError;

    public int Code => 0x04000000; // 67108864
}
