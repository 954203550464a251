namespace GeneralModuleCore.Services
{
    /// <summary>
    /// Interface for all convert managers.
    /// </summary>
    public interface IConvertManager
    {
        /// <summary>
        /// Converts the radians to degrees.
        /// </summary>
        /// <param name="radians">The radians.</param>
        float ConvertRadiansToDegrees(float radians);

        /// <summary>
        /// Converts the degrees to radians.
        /// </summary>
        /// <param name="degrees">The degrees.</param>
        float ConvertDegreesToRadians(float degrees);
    }
}
