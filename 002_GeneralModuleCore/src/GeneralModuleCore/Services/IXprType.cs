namespace GeneralModuleCore.Services
{
    /// <summary>
    /// Interface for XPR type classification and identification based on serial number patterns.
    /// </summary>
    public interface IXprType
    {
        /// <summary>
        /// Determines if a given serial number matches the pattern for this XPR type.
        /// </summary>
        /// <param name="serialNumber">The serial number to check. If null or empty, returns false.</param>
        /// <returns>True if the serial number matches this XPR type pattern, false otherwise.</returns>
        bool IsSerialNumberMatch(string serialNumber);

        /// <summary>
        /// Gets the category name for this XPR type.
        /// </summary>
        /// <returns>The category name for this XPR type (e.g., "Clear Aperture Diameter", "Variable Focus").</returns>
        string GetXprType();
    }
}
