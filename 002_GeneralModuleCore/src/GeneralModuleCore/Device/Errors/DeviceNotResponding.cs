using OptoProductModuleApi.Dtos;

namespace GeneralModuleCore.Device.Errors
{
    /// <summary>
    /// The device did not answer the request for its error flags.
    /// </summary>
    public class DeviceNotResponding : IDeviceErrorState
    {
        public EDeviceErrorType ErrorType => EDeviceErrorType.FatalError;

        public int Code => 0;
    }
}
