/*
 * Reads four temperatures (board output, board power, device and MCU) and sets or reads back a
 * float threshold for each one.
 */
namespace ICC4cPwmSdk.Device
{
    public interface ICh0TemperatureManager
    {
        float GetBoardOutputTemperature();

        /// <summary>
        /// Each threshold setter here has a matching getter that returns the stored threshold.
        /// </summary>
        void SetBoardOutputTemperatureThreshold(float temperatureThreshold);

        float GetBoardOutputTemperatureThreshold();

        float GetBoardPowerTemperature();

        void SetBoardPowerTemperatureThreshold(float temperatureThreshold);

        float GetBoardPowerTemperatureThreshold();

        float GetDeviceTemperature();

        void SetDeviceTemperatureThreshold(float temperatureThreshold);

        float GetDeviceTemperatureThreshold();

        float GetMcuTemperature();
        
        void SetMcuTemperatureThreshold(float temperatureThreshold);
        
        float GetMcuTemperatureThreshold();
    }
}
