namespace OptoProductModuleApi.Dtos
{
    /// <summary>
    /// The electronics of a device.
    /// </summary>
    public record ElectronicProperties(ProductType Type, string SerialNumber);
}
