/*
 * Holds two parallel float arrays, Iout and Vout, stored as given, with no null or length check.
 */
namespace ICC4cPwmSdk.Dtos
{
    public class ChannelsIoutVout
    {
        public float[] Iout { get; set; }
        public float[] Vout { get; set; }

        public ChannelsIoutVout(float[] iout, float[] vout)
        {
            Iout = iout;
            Vout = vout;
        }
    }
}
