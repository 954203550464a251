namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Channel 0 device EEPROM. It mirrors IDeviceEeprom without the channel argument. Raw access
    /// uses an address plus a byte array or a length. For example, GetBytes(0,
    /// GetDeviceEepromSize()) covers the whole EEPROM. The other getters return values read from
    /// the stored configuration, and ReparseDeviceEeprom re-reads that configuration from the
    /// device EEPROM.
    /// </summary>
    public interface ICh0DeviceEeprom
    {

        /// <summary>
        /// Set the value in the Eeprom
        /// </summary>
        /// <param name="inputBytes">the data to write to device EEPROM</param>
        /// <param name="index">the address to write data to</param>
        void SetBytes(int index, byte[] inputBytes);

        /// <summary>
        /// Returns the value in the Eeprom
        /// </summary>
        /// <param name="length">Length of the bytes to write</param>
        /// <param name="index">the address to read data from</param>
        /// <returns></returns>
        byte[] GetBytes(int index, int length);

        /// <summary>
        /// Returns the EEPROM version
        /// </summary>
        int GetEepromVersion();

        /// <summary>
        /// Returns the EEPROM design version
        /// </summary>
        /// <returns></returns>
        int GetEepromSubVersion();

        /// <summary>
        /// Returns the parts configuration stored in the EEPROM
        /// </summary>
        /// <returns></returns>
        int GetPartConfiguration();

        /// <summary>
        /// Returns the parts configuration version stored in the EEPROM
        /// </summary>
        /// <returns></returns>
        int GetPartConfigurationVersion();

        /// <summary>
        /// Return max positive current allowed on motor/lens to the EEPROM
        /// </summary>
        /// <returns></returns>
        float GetMaxPositiveCurrent();

        /// <summary>
        /// Return max negative current allowed on motor/lens to the EEPROM
        /// </summary>
        /// <returns></returns>
        float GetMaxNegativeCurrent();

        /// <summary>
        /// Return OQC test result from the EEPROM
        /// </summary>
        /// <returns></returns>
        int GetOqcResult();

        /// <summary>
        /// Return the production time stamp from the EEPROM
        /// </summary>
        /// <returns></returns>
        uint GetProductionTimeStamp();

        /// <summary>
        /// Lock device EEPROM so that no writes would be possible. Any next attempts to write to EEPROM (e.g. SetBytes) would fail
        /// </summary>
        void LockDeviceEepromWriting();

        /// <summary>
        /// Unlock device EEPROM so that writes would be possible
        /// </summary>
        void UnlockDeviceEepromWriting();

        /// <summary>
        /// Re-Parse device EEPROM to get device config. Caution: it works only for online parts (lens parts will not be re-identified).
        /// </summary>
        void ReparseDeviceEeprom();

        /// <summary>
        /// Return device EEPROM total size.
        /// </summary>
        int GetDeviceEepromSize();
    }
}
