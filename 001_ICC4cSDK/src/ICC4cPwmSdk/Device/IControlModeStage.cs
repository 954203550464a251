/*
 * Gets or sets the active control mode system per EChannel, and exposes lens compensation.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
    public interface IControlModeStage
    {
        EIcc4cControlModeSystems GetActiveSystem(EChannel channel);
        /// <summary>
        /// The channel comes after the system here, unlike in GetActiveSystem.
        /// </summary>
        void SetActiveSystem(EIcc4cControlModeSystems controlModeSystem, EChannel channel);

        ILensCompensation LensCompensation { get; }
    }
}
