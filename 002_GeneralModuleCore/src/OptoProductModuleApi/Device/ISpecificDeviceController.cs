namespace OptoProductModuleApi.Device
{
    /// <summary>
    /// Controller of one kind of device.
    /// </summary>
    public interface ISpecificDeviceController
    {
    }
}
