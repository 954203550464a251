/*
 * Base class for per-channel register maps. IsCorrectChannel reports whether the channel asked for
 * equals the fixed channel that the subclass returns.
 */
using ICC4cPwmSdk.Dtos;

namespace ICC4cPwmSdk.Device.Registers
{
    public abstract class AbstractChannelRegisters
    {
        protected abstract EChannel Channel { get; }

        public bool IsCorrectChannel(EChannel channel) => channel == Channel;
    }
}
