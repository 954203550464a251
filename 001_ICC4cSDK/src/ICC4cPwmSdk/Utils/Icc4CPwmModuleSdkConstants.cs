/*
 * Gathers the SDK's shared numbers and text in one static class, with Ethernet connection settings
 * grouped in a nested class.
 */
namespace ICC4cPwmSdk.Utils;

public static class Icc4CPwmModuleSdkConstants
{
    /// <summary>
    /// These const values are copied into every assembly that uses them, so changing one here needs
    /// those callers rebuilt as well.
    /// </summary>
    public const int ChunkSize = 32;

    public const int TemperatureReadoutInterval = 2000;
    public const double DeviceTemperatureCooldown = 10.0;
    public const int MaximumFrequency = 20000;

    public const float DeviceEepromUnlockValue = 0.434995f;

    public const float BoardEepromUnlockValue = 0.778396f;

    public const string UnknownDeviceSerialNumber = "UNKNOWN";
    public const int ChannelOffset = 5;

    public const int PathOffset = 20;
    public const int StageRegisterNumber = 60;
    public const int StageOutputId = 80;
    public const long ConnectedCheckInterval = 1000;

    public const string Xpr33SnPrefix = "BR";
    public const string FmrPrefix = "DD";
    public const string El1640GtcSnPrefix = "CZ";

    public const double DefaultTemperatureThreshold = 80.0; 

    /// <summary>
    /// IsDevelopment and XprGainFactor are static fields rather than constants, so any code can
    /// change them at run time and the change is seen across the whole process.
    /// </summary>
    public static bool IsDevelopment = false;
    public static float XprGainFactor = 1.0f;


    public const float Xpr3CurrentLimit = 0.05f;
    public const float Xpr3AvgCurrentLimitSum = 0.02f;
    public const int Xpr3MaxFrequency = 2000;

    /// <summary>
    /// The Ethernet settings sit in a nested class, so callers reach them through
    /// EthernetConstants.
    /// </summary>
    public static class EthernetConstants
    {
        public const int ConnectionTimeout = 3000;
        public const int EthernetReadTimeout = 2000;
        public const int ReconnectAttempts = 1;
    }
}
