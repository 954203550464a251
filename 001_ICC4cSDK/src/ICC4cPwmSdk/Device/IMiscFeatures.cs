/*
 * Groups board-wide and per-channel getters and setters for power, voltages, PWM, output stages,
 * GPIO and configuration. Most of these members also appear with identical signatures in
 * IIcc4CPwmDeviceTransporter, so one public method can implement both. GetDeviceType, GetGPIOState
 * and GetGPIODirection have no same-named counterpart there.
 */
using System.Collections.Generic;
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
    public interface IMiscFeatures
    {
        void ResetFirmware();

        bool GetFrontEndPowerState();

        void SetFontEndPowerState(bool state);

        float GetFrontEndVoltage();
        void SetFrontEndVoltage(float frontEndVoltage);

        EPwmFrequency GetOutputStagePwmFrequency();

        void SetOutputStagePwmFrequency(EPwmFrequency frequency);

        bool GetOutputStageEnabled(EChannel channel);

        void SetOutputStageEnabled(EChannel channel, bool enabled);

        float GetAdcI(EChannel channel);

        float GetAdcV(EChannel channel);

        int GetDevPower(EChannel channel);

        void SetDevPower(EChannel channel, int power);

        List<EConnectedDeviceType> GetDeviceType(EChannel channel);

        float GetUin();
        
        float GetIin();

        float GetUfe();

        float GetAnalogIn(EChannel channel);

        float GetResistance(EChannel channel);

        float GetPinAvg();

        EAutoConfig GetAutoConfig();

        void SetAutoConfig(EAutoConfig eAutoConfig);

        List<byte> GetI2CList(EChannel channel);
        void SetGpioState(int value);
        /// <summary>
        /// C# names are case-sensitive, so a class that also implements IIcc4CPwmDeviceTransporter
        /// needs both GetGPIOState and GetGpioState, and likewise both direction getters.
        /// </summary>
        int GetGPIOState();
        void SetGpioDirection(int value);
        int GetGPIODirection();
        int GetWcState();
        void SetWcState(int state);
    }
}
