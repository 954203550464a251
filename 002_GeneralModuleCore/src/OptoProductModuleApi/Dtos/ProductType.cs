namespace OptoProductModuleApi.Dtos
{
    /// <summary>
    /// Type of a product, with an optional sub type.
    /// </summary>
    public record ProductType(string Type, string SubType = null)
    {
        public override string ToString() => SubType == null ? Type : Type + " " + SubType;
    }
}
