namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Read-only view of channel 0 lens compensation. Nothing here can be set.
    /// </summary>
    public interface ICh0LensCompensation
    {
        /// <summary>
        /// Returns the current lens compensation output current
        /// </summary>
        /// <returns></returns>
        float GetLensCompensationOutputCurrent();
    }
}
