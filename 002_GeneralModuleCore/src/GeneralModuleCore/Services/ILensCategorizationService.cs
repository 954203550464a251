namespace GeneralModuleCore.Services
{
    /// <summary>
    /// Interface for lens categorization services.
    /// </summary>
    public interface ILensCategorizationService
    {
        /// <summary>
        /// Categorizes a lens based on its serial number.
        /// </summary>
        /// <param name="serialNumber">The serial number of the lens to categorize.</param>
        /// <returns>The category name for the lens, or default value (None) if no match is found.</returns>
        string CategorizeLens(string serialNumber);
    }
}
