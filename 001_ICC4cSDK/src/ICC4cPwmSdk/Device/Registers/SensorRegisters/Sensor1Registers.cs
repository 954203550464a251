/*
 * Maps sensor 1's logical registers onto the Sensor1 members of EIcc4CRegisters: raw and
 * normalised Hall readings, plus six linearization registers named C, D1 to D4 and E. Each member
 * is a constant expression body, so the class holds no state. GetSensor reports ESensor.Sensor1,
 * and every register returned here carries the matching 1 suffix.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device.Registers.SensorRegisters
{
    /// <summary>
    /// Class Sensor1Registers.
    /// Implements the <see cref="ICC4cPwmSdk.Device.Registers.SensorRegisters.ISensorRegisters" />
    /// </summary>
    /// <seealso cref="ICC4cPwmSdk.Device.Registers.SensorRegisters.ISensorRegisters" />
    public class Sensor1Registers : ISensorRegisters
    {
        public ESensor GetSensor => ESensor.Sensor1;

        public EIcc4CRegisters RawHallSensor => EIcc4CRegisters.RawHallSensor1;
        public EIcc4CRegisters NormalisedHallSensor => EIcc4CRegisters.NormalisedHallSensor1;

        public EIcc4CRegisters LinearizationCSensor => EIcc4CRegisters.LinearizationCSensor1;
        public EIcc4CRegisters LinearizationD1Sensor => EIcc4CRegisters.LinearizationD1Sensor1;
        public EIcc4CRegisters LinearizationD2Sensor => EIcc4CRegisters.LinearizationD2Sensor1;
        public EIcc4CRegisters LinearizationD3Sensor => EIcc4CRegisters.LinearizationD3Sensor1;
        public EIcc4CRegisters LinearizationD4Sensor => EIcc4CRegisters.LinearizationD4Sensor1;
        public EIcc4CRegisters LinearizationESensor => EIcc4CRegisters.LinearizationESensor1;
    }
}
