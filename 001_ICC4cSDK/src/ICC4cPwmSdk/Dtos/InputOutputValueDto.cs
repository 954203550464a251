/*
 * Carries one reading of input voltage, input current and FeVoltage, all set by the constructor
 * and changeable afterwards.
 */
namespace ICC4cPwmSdk.Dtos
{
    public class InputOutputCurrentAndVoltageDto
    {
        public InputOutputCurrentAndVoltageDto(float inputVoltage, float inputCurrent, float feVoltage)
        {
            InputVoltage = inputVoltage;
            InputCurrent = inputCurrent;
            FeVoltage = feVoltage;
        }

        public float InputVoltage { get; set; }
        public float InputCurrent { get; set; }
        public float FeVoltage { get; set; }
    }
}
