/*
 * Maps sensor 0's logical registers onto the Sensor0 members of EIcc4CRegisters: raw and
 * normalised Hall readings, plus six linearization registers named C, D1 to D4 and E. Each member
 * is a constant expression body, so the class holds no state. GetSensor reports ESensor.Sensor0,
 * and every register returned here carries the matching 0 suffix.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device.Registers.SensorRegisters
{
    /// <summary>
    /// Class Sensor0Registers.
    /// Implements the <see cref="ICC4cPwmSdk.Device.Registers.SensorRegisters.ISensorRegisters" />
    /// </summary>
    /// <seealso cref="ICC4cPwmSdk.Device.Registers.SensorRegisters.ISensorRegisters" />
    public class Sensor0Registers : ISensorRegisters
    {
        public ESensor GetSensor => ESensor.Sensor0;

        public EIcc4CRegisters RawHallSensor => EIcc4CRegisters.RawHallSensor0;
        public EIcc4CRegisters NormalisedHallSensor => EIcc4CRegisters.NormalisedHallSensor0;

        public EIcc4CRegisters LinearizationCSensor => EIcc4CRegisters.LinearizationCSensor0;
        public EIcc4CRegisters LinearizationD1Sensor => EIcc4CRegisters.LinearizationD1Sensor0;
        public EIcc4CRegisters LinearizationD2Sensor => EIcc4CRegisters.LinearizationD2Sensor0;
        public EIcc4CRegisters LinearizationD3Sensor => EIcc4CRegisters.LinearizationD3Sensor0;
        public EIcc4CRegisters LinearizationD4Sensor => EIcc4CRegisters.LinearizationD4Sensor0;
        public EIcc4CRegisters LinearizationESensor => EIcc4CRegisters.LinearizationESensor0;
    }
}
