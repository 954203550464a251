namespace GeneralModuleCore.Services
{
    /// <summary>
    /// Interface for lens type classification and identification based on serial number patterns.
    /// </summary>
    public interface ILensType
    {
        /// <summary>
        /// Determines if a given serial number matches the pattern for this lens type.
        /// </summary>
        /// <param name="serialNumber">The serial number to check. If null or empty, returns false.</param>
        /// <returns>True if the serial number matches this lens type pattern, false otherwise.</returns>
        bool IsSerialNumberMatch(string serialNumber);

        /// <summary>
        /// Gets the category name for this lens type.
        /// </summary>
        /// <returns>The category name for this lens type (e.g., "Low-power", "High-power").</returns>
        string GetLensType();
    }
}
