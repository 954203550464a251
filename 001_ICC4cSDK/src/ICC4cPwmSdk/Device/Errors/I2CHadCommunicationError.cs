/*
 * Fixed Error-level device error state whose code is bit 27 (0x08000000).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class I2CHadCommunicationError : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Error;

    public int Code => 0x08000000; // 134217728
}
