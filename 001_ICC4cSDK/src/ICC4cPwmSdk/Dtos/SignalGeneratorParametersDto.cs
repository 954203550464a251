
/*
 * Bundles one signal-generator setup so it can be passed as a unit; the constructor sets every
 * value with no range checks, and each stays changeable afterwards.
 */
namespace ICC4cPwmSdk.Dtos
{
    public class SignalGeneratorParametersDto
    {
        public SignalGeneratorParametersDto(float amplitude, float frequency, float offset, float phaseDelay, ESignalGeneratorShape shape, bool waveformRun, EICC4cPwmUnitType unitType, float dutyCycle, int stairsNumber)
        {
            Amplitude = amplitude;
            Frequency = frequency;
            Offset = offset;
            PhaseDelay = phaseDelay;
            Shape = shape;
            WaveformRun = waveformRun;
            UnitType = unitType;
            DutyCycle = dutyCycle;
            // The stairsNumber argument is kept in the property spelled StairsNubmer, so code
            // reading it must use that spelling.
            StairsNubmer = stairsNumber;
        }

        public float Amplitude { get; set; }
        public float Frequency { get; set; }
        public float Offset { get; set; }
        public float PhaseDelay { get; set; }
        public ESignalGeneratorShape Shape { get; set; }
        /// <summary>
        /// WaveformRun is stored next to the shape settings, so one object carries both the setup
        /// and whether it runs.
        /// </summary>
        public bool WaveformRun { get; set; }
        public EICC4cPwmUnitType UnitType { get; set; }
        public float DutyCycle { get; set; }
        public int StairsNubmer { get; set; }
    }
}
