/*
 * Fixed FatalError-level device error state whose code is bit 28 (0x10000000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class EepromParsingError : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.FatalError;

    public int Code => 0x10000000; // 268435456
}
