#region

// ReSharper disable InconsistentNaming

#endregion

namespace ICC4cPwmSdk.Dtos
{
    /// <summary>
    /// Four channels, Channel0 to Channel3, numbered 0 to 3 by order.
    /// </summary>
    public enum EChannel
    {
        Channel0,
        Channel1,
        Channel2,
        Channel3
    }
}
