using System.Collections.Generic;
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Interface for accessing Icc4cPwm device functionality.
    /// Available channels - Ch0 and Ch1
    /// </summary>
    public interface IICC4cPwmSdkDeviceController
    {

        /// <summary>
        /// Each feature group takes an EChannel per call instead of being split per channel.
        /// BoardEeprom and LoggerFeatures have no counterpart on ICh0SdkDeviceController.
        /// </summary>
        IStatus Status { get; }
        IDeviceEeprom DeviceEeprom { get; }
        IBoardEeprom BoardEeprom { get; }
        ITemperatureManager TemperatureManager { get; }
        ISignalFlowManager SignalFlowManager { get; }
        IMiscFeatures MiscFeatures { get; }
        ILoggerFeatures LoggerFeatures { get; }
        ISnapshotManager SnapshotManager { get; }
        IVectorPatternMemory VectorPatternMemory { get; }

        /// <summary>
        /// Connect to the device with default TCP port No.
        /// </summary>
        /// <param name="port">TCP Port</param>
        /// <returns>true: connecting success; false: connecting fails.</returns>
        bool Connect(int port);

        /// <summary>
        /// Connect to the device with the TCP port No. And assigned IP address. 
        /// </summary>
        /// <param name="ipAddress">Ip address of the controller</param>
        /// <param name="port">TCP Port</param>
        /// <returns>true: connecting success; false: connecting fails.</returns>
        bool Connect(string ipAddress, int port);

        /// <summary>
        /// Disconnect to the device
        /// </summary>
        /// <param name="cleanUp"></param>
        void Disconnect(bool cleanUp = true);

        /// <summary>
        /// Firmware is going to reset, device will be disconnected and start enumerating.
        /// Applicable only for iCC4c device.
        /// </summary>
        /// <returns></returns>
        bool GoToDfuMode();

        /// <summary>
        /// Sets device to PRO mode
        /// </summary>
        /// <returns></returns>
        bool ChangeModeToPro();

        /// <summary>
        /// Sets device to SIMPLE mode
        /// </summary>
        /// <returns></returns>
        bool ChangeModeToSimple();

        bool IsConnected();

        bool Reconnect();

        string GetElectronicSerialNumber();

        /// <summary>
        /// Product serial number and types are queried per channel.
        /// </summary>
        string GetProductSerialNumberOnChannel(EChannel channel);

        /// <summary>
        /// Returned as a list, so one channel can report more than one connected device type.
        /// </summary>
        List<EConnectedDeviceType> GetProductTypeOnChannel(EChannel channel);

        /// <summary>
        /// Takes no channel argument.
        /// </summary>
        List<EConnectedDeviceType> GetConnectedDeviceTypes();
        
        

        /// <summary>
        /// Gets a byte array containing all of the current values from the specified register ID.
        /// <para/> Some values are boolean in the SDK data structures, but are represented as multiple bytes in firmware.
        /// <para/> Sets with default values to an initial state.
        /// </summary>
        /// <param name="registerId"></param>
        /// <returns></returns>
        byte[] GetValue(int registerId);

        /// <summary>
        /// Changes the content of the specified register ID with the provided new value.
        /// <para/> Values must be passed in a specific order.
        /// </summary>
        /// <param name="registerId"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        bool SetValue(int registerId, System.ValueType value);


        /// <summary>
        /// Reads part of a vector register, selected by index and count, and returns raw bytes.
        /// </summary>
        byte[] GetVector(int registerId, int index, int count);

        /// <summary>
        /// Writes the given bytes into a vector register starting at index and returns a success
        /// flag.
        /// </summary>
        bool SetVector(int registerId, int index, byte[] vector);

        /// <summary>
        /// Sets the SmartStep with default or a specified filter for a provided axis
        /// </summary>
        /// <param name="channel"> The actuator axis that will be set for SmartStep</param>
        /// <param name="resonantFrequency">The resonant frequency of the lens module [Hz]</param>
        /// <param name="amp">The amplitude of the resonance peak </param>
        /// <param name="q">The filter quality factor</param>
        /// <param name="transitionTime">The settling allowance for the filter [s]</param>
        /// <param name="disableSmoothing">Determines whether to still enable SmartStep on an axis, but have the input signal jump directly from one step to the next</param>
        /// <param name="resetInputStage">Determines whether to reset the input signal stage back to it state before the SmartStep was enabled</param>
        void SetSmartStepForAxis(EChannel channel, double resonantFrequency, double amp, double q, double transitionTime, bool disableSmoothing = false, bool resetInputStage = true);
    }
}
