namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Only switches and reads the SmartStep filter. Its parameters are passed through
    /// IICC4cPwmSdkDeviceController.SetSmartStepForAxis.
    /// </summary>
    public interface ICh0SmartStepManager
    {
        /// <summary>
        /// Sets the SmartStep manager filter state
        /// </summary>
        /// <param name="isEnabled"></param>
        void SetSmartStepManagerFilter(bool isEnabled);

        /// <summary>
        /// Returns the SmartStep manager filter state
        /// </summary>
        /// <returns></returns>
        bool GetSmartStepManagerFilterActivated();
    }
}
