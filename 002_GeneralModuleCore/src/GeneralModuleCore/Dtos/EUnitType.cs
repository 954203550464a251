using System.ComponentModel;

namespace GeneralModuleCore.Dtos
{
    /// <summary>
    /// List of all unit types.
    /// </summary>
    public enum EUnitType
    {
        /// <summary>
        /// The current unit type.
        /// </summary>
        [Description("current")]
        Current,

        /// <summary>
        /// The optical feedback unit type.
        /// </summary>
        [Description("optical feedback")]
        OpticalFeedback,

        /// <summary>
        /// The xy unit type.
        /// </summary>
        [Description("XY")]
        XY,

        /// <summary>
        /// Undefined unit type.
        /// </summary>
        [Description("Undefined")]
        Undefined
    }
}
