/*
 * Fixed Error-level device error state whose code is bit 29 (0x20000000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class EepromParsingErrorOccurred : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Error;

    public int Code => 0x20000000; // 536870912
}
