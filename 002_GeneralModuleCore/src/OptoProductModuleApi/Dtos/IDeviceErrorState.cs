namespace OptoProductModuleApi.Dtos
{
    /// <summary>
    /// Error state reported by a device: a bit of its error flag register.
    /// </summary>
    public interface IDeviceErrorState
    {
        EDeviceErrorType ErrorType { get; }

        /// <summary>
        /// Per the summary, this identifies a bit of the device's error flag register.
        /// </summary>
        int Code { get; }
    }
}
