using System.Collections.Generic;

namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Channel 0 miscellaneous features. The output stage enable here is the open-loop voltage
    /// enable. It is separate from the current limit enable in ICh0OutputStage, even though the
    /// names match. SetFontEndPowerState pairs with GetFrontEndPowerState. GPIO state and direction
    /// are bit masks with one bit per GPIO. For example, the value 5 (binary 101) sets bits 0 and 2
    /// and clears all others. Because each call writes the whole port, read the current mask first,
    /// change only the bits you need, and write it back. GetI2CList returns the IDs in use as
    /// bytes. GetDeviceType uses the same enum as the lens type reported by the controller.
    /// </summary>
    public interface ICh0MiscFeatures
    {
        /// <summary>
        /// Just resets the the board all shows signs of life
        /// </summary>
        void ResetFirmware();

        /// <summary>
        /// True: Auxillary Power ON
        /// False: Auxillary Power OFF
        /// </summary>
        /// <returns></returns>
        bool GetFrontEndPowerState();

        /// <summary>
        /// True: Auxillary Power ON
        /// False: Auxillary Power OFF
        /// </summary>
        /// <returns></returns>
        void SetFontEndPowerState(bool state);

        /// <summary>
        /// Returns the front end voltage
        /// </summary>
        /// <returns></returns>
        float GetFrontEndVoltage();

        /// <summary>
        /// Sets the front end voltage
        /// </summary>
        /// <param name="frontEndVoltage"></param>
        void SetFrontEndVoltage(float frontEndVoltage);

        /// <summary>
        /// Returns the front end PWM measured frequency for which Auxillary needs to be active.
        /// </summary>
        EPwmFrequency GetOutputStagePwmFrequency();

        /// <summary>
        /// Sets the front end PWM measured frequency for which Auxillary needs to be active.
        /// </summary>
        /// <param name="frequency"></param>
        void SetOutputStagePwmFrequency(EPwmFrequency frequency);

        /// <summary>
        /// Returns the possibility of open loop voltage enable or disable <see cref=" OutputStage.SetOutputStageEnabled(bool)"/>
        /// </summary>
        /// <returns></returns>
        bool GetOutputStageEnabled();

        /// <summary>
        /// Enable or disable the possibility of open loop voltage enable <see cref=" OutputStage.SetOutputStageEnabled(bool)"/>
        /// </summary>
        /// <param name="enabled"></param>
        void SetOutputStageEnabled(bool enabled);

        /// <summary>
        /// Returns the pin current
        /// </summary>
        /// <returns></returns>
        float GetAdcI();

        /// <summary>
        /// Returns the max voltage value that is allowed (Round robin timing dependant).
        /// </summary>
        /// <returns></returns>
        float GetAdcV();

        /// <summary>
        /// Returns devpower
        /// </summary>
        /// <returns></returns>
        int GetDevPower();

        /// <summary>
        /// Sets devpower
        /// </summary>
        /// <param name="power"></param>
        void SetDevPower(int power);

        /// <summary>
        /// Returns the DUT detected type.
        /// Indicates if PWM device is connected or not.
        /// </summary>
        /// <returns></returns>
        EConnectedDeviceType GetDeviceType();

        /// <summary>
        /// Returns Unfiltered Input Voltage
        /// </summary>
        /// <returns></returns>
        float GetUin();

        /// <summary>
        /// Returns the unfitered input current
        /// </summary>
        /// <returns></returns>
        float GetIin();

        /// <summary>
        /// Returns the working Front End Voltage
        /// </summary>
        /// <returns></returns>
        float GetUfe();

        /// <summary>
        /// Returns the Analog Input Value
        /// </summary>
        /// <returns></returns>
        float GetAnalogIn();

        /// <summary>
        /// Returns Max datapoint lens resistance
        /// </summary>
        /// <returns></returns>
        float GetResistance();

        /// <summary>
        /// Returns the average power pins value
        /// </summary>
        /// <returns></returns>
        float GetPinAvg();

        /// <summary>
        /// Returns the Open loop Regulation Configuration mode. Possible values <see cref="EAutoConfig"/>
        /// </summary>
        /// <returns></returns>
        EAutoConfig GetAutoConfig();

        /// <summary>
        /// Sets the Open loop Regulation Configuration mode. Possible values <see cref="EAutoConfig"/>
        /// </summary>
        /// <param name="eAutoConfig"></param>
        void SetAutoConfig(EAutoConfig eAutoConfig);

        /// <summary>
        /// Returns the I2C ID's in use.
        /// </summary>
        /// <returns></returns>
        List<byte> GetI2CList();

        /// <summary>
        /// Sets the port corresponding state.
        /// </summary>
        /// <param name="value">bit value representation of the port</param>
        void SetGpioState(int value);

        /// <summary>
        /// Returns the port corresponding state.
        /// </summary>
        /// <returns> return the port state. One bit for each GPIO.</returns>
        int GetGPIOState();

        /// <summary>
        /// Sets the port corresponding direction.
        /// </summary>
        /// <param name="value">bit value representation of the port</param>
        void SetGpioDirection(int value);

        /// <summary>
        /// Returns the port corresponding direction.
        /// </summary>
        /// <returns> return the port state. One bit for each GPIO.</returns>
        int GetGPIODirection();
    }
}
