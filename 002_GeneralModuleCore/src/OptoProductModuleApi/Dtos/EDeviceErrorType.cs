namespace OptoProductModuleApi.Dtos
{
    /// <summary>
    /// Severity of a device error state.
    /// </summary>
    public enum EDeviceErrorType
    {
        Warning,
        Error,
        FatalError
    }
}
