/*
 * Enums for the board's VCM driver chip and, per chip, its current ranges and ringing modes; the
 * three ringing mode enums have no members yet.
 */
namespace ICC4cPwmSdk.Dtos
{
    /// <summary>
    /// VCM driver chip of the board.
    /// </summary>
    public enum EChipType
    {
        /// <summary>
        /// Being first, VCM_NONE has value 0, the default of any EChipType field.
        /// </summary>
        VCM_NONE,
        AW86016,
        GT9778V,
        GT9764W
    }

    public enum AW86016_RingingMode
    {
    }

    public enum GT9778V_RingingMode
    {
    }

    public enum GT9764W_RingingMode
    {
    }

    public enum AW86016_CurrentRange
    {
        Range0,
        Range1
    }

    public enum GT9778V_CurrentRange
    {
        CUR_100MA,
        CUR_130MA
    }

    public enum GT9764W_CurrentRange
    {
        CUR_100MA,
        CUR_120MA,
        CUR_130MA
    }
}
