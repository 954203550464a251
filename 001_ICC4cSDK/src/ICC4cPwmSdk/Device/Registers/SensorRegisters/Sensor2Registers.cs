/*
 * Maps sensor 2's logical registers onto the Sensor2 members of EIcc4CRegisters: raw and
 * normalised Hall readings, plus six linearization registers named C, D1 to D4 and E. Each member
 * is a constant expression body, so the class holds no state. GetSensor reports ESensor.Sensor2,
 * and every register returned here carries the matching 2 suffix.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device.Registers.SensorRegisters
{
    /// <summary>
    /// Class Sensor2Registers.
    /// Implements the <see cref="ICC4cPwmSdk.Device.Registers.SensorRegisters.ISensorRegisters" />
    /// </summary>
    /// <seealso cref="ICC4cPwmSdk.Device.Registers.SensorRegisters.ISensorRegisters" />
    public class Sensor2Registers : ISensorRegisters
    {
        public ESensor GetSensor => ESensor.Sensor2;

        public EIcc4CRegisters RawHallSensor => EIcc4CRegisters.RawHallSensor2;
        public EIcc4CRegisters NormalisedHallSensor => EIcc4CRegisters.NormalisedHallSensor2;

        public EIcc4CRegisters LinearizationCSensor => EIcc4CRegisters.LinearizationCSensor2;
        public EIcc4CRegisters LinearizationD1Sensor => EIcc4CRegisters.LinearizationD1Sensor2;
        public EIcc4CRegisters LinearizationD2Sensor => EIcc4CRegisters.LinearizationD2Sensor2;
        public EIcc4CRegisters LinearizationD3Sensor => EIcc4CRegisters.LinearizationD3Sensor2;
        public EIcc4CRegisters LinearizationD4Sensor => EIcc4CRegisters.LinearizationD4Sensor2;
        public EIcc4CRegisters LinearizationESensor => EIcc4CRegisters.LinearizationESensor2;
    }
}
