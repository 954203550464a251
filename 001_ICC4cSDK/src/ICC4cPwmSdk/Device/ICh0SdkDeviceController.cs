namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Interface for accessing Icc4cPwm device functionality.
    /// Available channels - Ch0 and Ch1
    /// </summary>
    public interface ICh0SdkDeviceController
    {
        /// <summary>
        /// Channel 0 feature groups. There is no board EEPROM or logger group here, unlike
        /// IICC4cPwmSdkDeviceController.
        /// </summary>
        ICh0Status Status { get; }
        ICh0DeviceEeprom DeviceEeprom { get; }
        ICh0TemperatureManager TemperatureManager { get; }
        ICh0SignalFlowManager SignalFlowManager { get; }
        ICh0MiscFeatures MiscFeatures { get; }
        
        ICh0SnapshotManager SnapshotManager { get; }
        ICh0VectorPatternMemory VectorPatternMemory { get; }

        /// <summary>
        /// Connect to the device with default TCP port No.
        /// </summary>
        /// <param name="port">TCP Port</param>
        /// <returns>true: connecting success; false: connecting fails.</returns>
        bool Connect(int port);

        /// <summary>
        /// Disconnect to the device
        /// </summary>
        /// <param name="cleanUp"></param>
        void Disconnect(bool cleanUp = true);

        /// <summary>
        /// Firmware is going to reset, device will be disconnected and start enumerating.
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

        /// <summary>
        /// Connection state and reconnection report their outcome as a bool.
        /// </summary>
        bool IsConnected();

        bool Reconnect();

        /// <summary>
        /// The electronic serial number identifies the controller electronics. GetLensSerialNumber
        /// below refers to the lens.
        /// </summary>
        string GetElectronicSerialNumber();

        string GetLensSerialNumber();

        /// <summary>
        /// Uses the same EConnectedDeviceType enum as MiscFeatures.GetDeviceType.
        /// </summary>
        EConnectedDeviceType GetLensType();

        /// <summary>
        /// Gets a byte array containing all of the current values from the specified register ID.
        /// <para/> Some values are boolean in the SDK data structures, but are represented as multiple bytes in firmware.
        /// </summary>
        /// <param name="registerId"></param>
        /// <returns></returns>
        byte[] GetValue(int registerId);

        /// <summary>
        /// Changes the content of the specified register ID with the provided new value.
        /// </summary>
        /// <param name="registerId"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        bool SetValue(int registerId, System.ValueType value);
    }
}
