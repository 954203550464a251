/*
 * Fixed FatalError-level device error state whose code is bit 8 (0x100).
 */
using OptoProductModuleApi.Dtos;

namespace ICC4cPwmSdk.Device.Errors;

public class DriverTemperatureOverHeatFault : IDeviceErrorState
{
    public EDeviceErrorType ErrorType => EDeviceErrorType.FatalError;

    public int Code => 0x00000100; // 256
}
