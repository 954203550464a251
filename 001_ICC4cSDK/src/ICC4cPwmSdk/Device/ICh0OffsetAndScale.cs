/*
 * Gets and sets a float scale and a float offset.
 */
namespace ICC4cPwmSdk.Device
{
    public interface ICh0OffsetAndScale
    {
        float GetScale();
        void SetScale(float value);
        float GetOffset();
        void SetOffset(float value);
    }
}
