/*
 * Gets and sets a constant input level, either as current or as diopters.
 */
namespace ICC4cPwmSdk.Device
{
    public interface ICh0StaticValue
    {
        float GetCurrent();
        void SetCurrent(float value);
        float GetDiopter();
        void SetDiopter(float value);
    }
}
