/*
 * Covers the logger's sampling rate, logged register slots, start and stop, and log reads. The
 * signatures match the transporter's logger members, so one public method each can implement both
 * interfaces.
 */
namespace ICC4cPwmSdk.Device
{
    public interface ILoggerFeatures
    {
        float GetLoggerMaximumSamplingRate();

        float GetLoggerMinimumSamplingRate();

        float GetLoggerSamplingRate();

        void SetLoggerSamplingRate(float samplingRate);

        void SetLoggedRegisterAddress(int registerNumber, ushort registerAddress);

        int GetLoggedRegisterAddress(int registerNumber);

        void StartLogger();

        void StopLogger();

        float[] ReadLoggerRegisterLog(int registerNumber, int startIndex, int numberOfLoggedValues);
    }
}
