#region

// ReSharper disable InconsistentNaming

#endregion

namespace ICC4cPwmSdk.Dtos
{
    public enum EIcc4CInputSystemChannel
    {
        Channel0,
        Channel1
    }
}
