/*
 * Register ids of one hall sensor, tagged by GetSensor with its ESensor value (Sensor0 to
 * Sensor2). The same code can then reach the raw and normalised values and the linearization
 * coefficients C, D1 to D4 and E of any sensor.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device.Registers.SensorRegisters
{
    /// <summary>
    /// Registers of one hall sensor.
    /// </summary>
    public interface ISensorRegisters
    {
        ESensor GetSensor { get; }
        EIcc4CRegisters RawHallSensor { get; }
        EIcc4CRegisters NormalisedHallSensor { get; }
        EIcc4CRegisters LinearizationCSensor { get; }
        EIcc4CRegisters LinearizationD1Sensor { get; }
        EIcc4CRegisters LinearizationD2Sensor { get; }
        EIcc4CRegisters LinearizationD3Sensor { get; }
        EIcc4CRegisters LinearizationD4Sensor { get; }
        EIcc4CRegisters LinearizationESensor { get; }
    }
}
