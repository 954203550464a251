/*
 * Fixed Error-level device error state whose code is bit 31, the int sign bit.
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class SensorWasOutOfRange : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.Error;

    /// <summary>
    /// 0x80000000 exceeds int.MaxValue, so unchecked reinterprets that bit pattern as int.MinValue
    /// instead of failing to compile.
    /// </summary>
    public int Code => unchecked((int) 0x80000000); // -2147483648
}
