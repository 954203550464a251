/*
 * Gives each connected device type a fixed code and tags every member with an Offset attribute.
 * The named codes run without gaps from 0 to 41, and UNKNOWN stands alone at 255. Casting an int
 * from 42 to 254 to this enum therefore gives an unnamed value rather than an error.
 */
namespace ICC4cPwmSdk.Device
{
    /// <summary>
    /// Enum EConnectedDeviceType
    /// </summary>
    public enum EConnectedDeviceType
    {
        [Offset(0)]
        DISCONNECTED = 0,
        [Offset(0)]
        XPR20 = 1,
        /// <summary>
        /// Every member whose name ends in _2CH carries Offset(1) and is numbered one past its
        /// single-channel counterpart, for example XPR20 = 1 and XPR20_2CH = 2, or WASAT = 33 and
        /// WASAT_2CH = 34. All other members carry Offset(0).
        /// </summary>
        [Offset(1)]
        XPR20_2CH = 2,
        [Offset(0)]
        EL1030TC = 3,
        [Offset(0)]
        XPR46 = 4,
        [Offset(0)]
        EL1640TC_5D = 5,
        [Offset(0)]
        EL1230TC = 6,
        [Offset(0)]
        EL1030C = 7,
        [Offset(0)]
        XPR33 = 8,
        [Offset(1)]
        XPR33_2CH = 9,
        [Offset(0)]
        DEVICE_URSA = 10,
        [Offset(0)]
        DEVICE_ZAURAK = 11,
        [Offset(0)]
        XPR42 = 12,
        [Offset(0)]
        SARYN_F1 = 13,
        [Offset(0)]
        EL0930TC = 14,
        [Offset(0)]
        EL0310 = 15,
        [Offset(0)]
        XPR_AUTO = 16,
        [Offset(0)]
        EL0310FPC = 17,
        [Offset(0)]
        EL1030HP = 18,
        [Offset(0)]
        EL0830TC_NLP = 19,
        [Offset(0)]
        EL1030TC_NLP = 20,
        [Offset(0)]
        EL1640GTC = 21,
        [Offset(0)]
        EL0720TC_NLP = 22,
        [Offset(0)]
        EL1230GTC_NLP = 23,
        [Offset(0)]
        EL42SMA = 24,
        [Offset(0)]
        MR_15_30 = 25,
        [Offset(1)]
        MR_15_30_2CH = 26,
        [Offset(0)]
        MR_10_30 = 27,
        [Offset(0)]
        EL1640TC_20D = 28,
        [Offset(0)]
        XPR18 = 29,
        [Offset(1)]
        XPR18_2CH = 30,
        [Offset(0)]
        XPR26 = 31,
        [Offset(1)]
        XPR26_2CH = 32,
        [Offset(0)]
        WASAT = 33,
        [Offset(1)]
        WASAT_2CH = 34,
        [Offset(0)]
        FMR20 = 35,
        [Offset(1)]
        FMR20_2CH = 36,
        [Offset(0)]
        ECM = 37,
        [Offset(0)]
        ICM = 38,
        [Offset(0)]
        ECL = 39,
        [Offset(0)]
        ICL_USB = 40,
        [Offset(0)]
        ICL_RS485 = 41,
        /// <summary>
        /// UNKNOWN is set apart at 255 and is not part of the 0 to 41 run, so a new named code fits
        /// below it without moving it.
        /// </summary>
        [Offset(0)]
        UNKNOWN = 255,
    }
}
