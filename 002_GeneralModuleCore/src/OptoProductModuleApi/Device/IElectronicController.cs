using OptoProductModuleApi.Dtos;

namespace OptoProductModuleApi.Device
{
    /// <summary>
    /// Controller of a device's electronics.
    /// </summary>
    public interface IElectronicController
    {
        string GetElectronicSerialNumber();

        IDeviceErrorState[] GetDeviceErrorsAndWarnings();

        void ResetErrorFlags();
    }
}
