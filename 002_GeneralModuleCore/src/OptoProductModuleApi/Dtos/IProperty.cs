namespace OptoProductModuleApi.Dtos
{
    /// <summary>
    /// A property of a device shown to the user.
    /// </summary>
    public interface IProperty
    {
        /// <summary>
        /// Numeric key of the property. The text shown to the user is in Property.
        /// </summary>
        int Id { get; }

        string Property { get; }
    }
}
