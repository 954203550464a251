namespace OptoProductModuleApi.Dtos
{
    /// <summary>
    /// A product connected to a device: equal when type and serial number are equal.
    /// </summary>
    public record ProductProperties(ProductType Type, string SerialNumber);
}
