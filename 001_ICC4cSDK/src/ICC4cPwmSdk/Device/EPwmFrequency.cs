/*
 * Indexes the PWM frequencies as 0 to 4, with each attribute holding the frequency itself, so
 * Frequency1000 casts to 3, not 1000.
 */
namespace ICC4cPwmSdk.Device
{
    public enum EPwmFrequency
    {
        [PwmFrequencyValue(400)]
        Frequency400 = 0,
        [PwmFrequencyValue(500)]
        Frequency500 = 1,
        [PwmFrequencyValue(600)]
        Frequency600 = 2,
        [PwmFrequencyValue(1000)]
        Frequency1000 = 3,
        [PwmFrequencyValue(1200)]
        Frequency1200 = 4,
    }
}
