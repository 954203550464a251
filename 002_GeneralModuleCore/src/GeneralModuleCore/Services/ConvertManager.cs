using System;

namespace GeneralModuleCore.Services
{
    /// <summary>
    /// Converts angles between radians and degrees.
    /// </summary>
    public class ConvertManager : IConvertManager
    {
        /// <inheritdoc />
        public float ConvertRadiansToDegrees(float radians)
        {
            return (float)(radians * 180.0 / Math.PI);
        }

        /// <inheritdoc />
        public float ConvertDegreesToRadians(float degrees)
        {
            return (float)(degrees * Math.PI / 180.0);
        }
    }
}
