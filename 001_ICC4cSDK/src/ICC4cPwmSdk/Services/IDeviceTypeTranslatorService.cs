using ICC4cPwmSdk.Device;

namespace ICC4cPwmSdk.Services
{
    /// <summary>
    /// Translates the connected device types into product type names.
    /// </summary>
    public interface IDeviceTypeTranslatorService
    {
        string? GetTranslatedDeviceType(EConnectedDeviceType deviceType);
    }
}
