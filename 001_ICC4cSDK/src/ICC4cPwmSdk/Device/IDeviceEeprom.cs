using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Device EEPROM access for any channel. Every member takes the EChannel, so locking, unlocking
    /// and reparsing act on one channel only. Locking one channel does not affect writes on the
    /// other. Raw access uses an address plus a byte array or a length. GetDeviceEepromSize gives
    /// that channel's total size, so GetBytes(channel, 0, GetDeviceEepromSize(channel)) reads the
    /// whole EEPROM. The parsed getters return values read from the stored configuration, and
    /// ReparseDeviceEeprom re-reads that configuration for the given channel.
    /// </summary>
    public interface IDeviceEeprom
    {

        /// <summary>
        /// Set the value in the Eeprom
        /// </summary>
        /// <param name="channel">The channel of PWM device.</param>
        /// <param name="inputBytes">the data to write to device EEPROM</param>
        /// <param name="index">the address to write data to</param>
        void SetBytes(EChannel channel, int index, byte[] inputBytes);

        /// <summary>
        /// Returns the value in the Eeprom
        /// </summary>
        /// <param name="channel">The channel of PWM device.</param>
        /// <param name="length">Length of the bytes to write</param>
        /// <param name="index">the address to read data from</param>
        /// <returns></returns>
        byte[] GetBytes(EChannel channel, int index, int length);

        /// <summary>
        /// Returns the EEPROM version
        /// </summary>
        /// <param name="channel">The channel of PWM device.</param>
        int GetEepromVersion(EChannel channel);

        /// <summary>
        /// Returns the EEPROM design version
        /// </summary>
        /// <param name="channel">The channel of PWM device.</param>
        /// <returns></returns>
        int GetEepromSubVersion(EChannel channel);

        /// <summary>
        /// Returns the parts configuration stored in the EEPROM
        /// </summary>
        /// <param name="channel">The channel of PWM device.</param>
        /// <returns></returns>
        int GetPartConfiguration(EChannel channel);

        /// <summary>
        /// Returns the parts configuration version stored in the EEPROM
        /// </summary>
        /// <param name="channel">The channel of PWM device.</param>
        /// <returns></returns>
        int GetPartConfigurationVersion(EChannel channel);

        /// <summary>
        /// Return max positive current allowed on motor/lens to the EEPROM
        /// </summary>
        /// <param name="channel">The channel of PWM device.</param>
        /// <returns></returns>
        float GetMaxPositiveCurrent(EChannel channel);

        /// <summary>
        /// Return max negative current allowed on motor/lens to the EEPROM
        /// </summary>
        /// <param name="channel">The channel of PWM device.</param>
        /// <returns></returns>
        float GetMaxNegativeCurrent(EChannel channel);

        /// <summary>
        /// Return OQC test result from the EEPROM
        /// </summary>
        /// <param name="channel">The channel of PWM device.</param>
        /// <returns></returns>
        int GetOqcResult(EChannel channel);

        /// <summary>
        /// Return the production time stamp from the EEPROM
        /// </summary>
        /// <param name="channel">The channel of PWM device.</param>
        /// <returns></returns>
        uint GetProductionTimeStamp(EChannel channel);

        /// <summary>
        /// Lock device EEPROM so that no writes would be possible. Any next attempts to write to EEPROM (e.g. SetBytes) would fail
        /// </summary>
        void LockDeviceEepromWriting(EChannel channel);

        /// <summary>
        /// Unlock device EEPROM so that writes would be possible
        /// </summary>
        void UnlockDeviceEepromWriting(EChannel channel);

        /// <summary>
        /// Re-Parse device EEPROM to get device config. Caution: it works only for online parts (lens parts will not be re-identified).
        /// </summary>
        void ReparseDeviceEeprom(EChannel channel);

        /// <summary>
        /// Return device EEPROM total size.
        /// </summary>
        /// <param name="channel">The channel of PWM device.</param>
        int GetDeviceEepromSize(EChannel channel);
    }
}
