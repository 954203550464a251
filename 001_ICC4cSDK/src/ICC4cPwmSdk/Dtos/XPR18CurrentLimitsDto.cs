/*
 * Holds a current range as minimum and maximum floats; any pair is accepted, even minimum above
 * maximum.
 */
namespace ICC4cPwmSdk.Dtos
{
    public class CurrentLimitsDto
    {
        public CurrentLimitsDto(float minimum, float maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }
        public float Minimum { get; set; }
        public float Maximum { get; set; }
    }
}
