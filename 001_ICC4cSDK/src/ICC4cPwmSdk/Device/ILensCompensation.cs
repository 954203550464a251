/*
 * Two per-channel float reads, with the same signatures as the lens compensation members of
 * IIcc4CPwmDeviceTransporter.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device
{
    public interface ILensCompensation
    {
        float GetLensCompensationOutputCurrent(EChannel channel);
        float GetLensCompensationOutputDiopter(EChannel channel);
    }
}
