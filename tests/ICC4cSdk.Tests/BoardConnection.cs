using System;
using System.Linq;
using ICC4cPwmSdk.Device;

namespace ICC4cSdk.Tests
{
    /// <summary>
    /// One multi-channel facade connected to the board stand-in over Ethernet, shared by the tests of a class.
    /// </summary>
    public class BoardConnection : IDisposable
    {
        public ICC4cPwmSdkDeviceController Sdk { get; }

        public BoardConnection()
        {
            // Without a listener on the port, the connect below would be refused.
            BoardStandIn.EnsureStarted();
            Sdk = new ICC4cPwmSdkDeviceController(true);
            // Throwing here fails every test of the class at setup, not later with unrelated
            // errors.
            if (!Sdk.Connect(BoardStandIn.Address, BoardStandIn.Port))
                throw new InvalidOperationException("The board stand-in refused the connection.");
        }

        public void Dispose()
        {
            Sdk.Disconnect();
        }

        /// <summary>Value bytes as they travel (big-endian) to a float.</summary>
        public static float ToFloat(byte[] value) => BitConverter.ToSingle(value.Reverse().ToArray(), 0);

        /// <summary>Value bytes as they travel (big-endian) to an int.</summary>
        public static int ToInt(byte[] value) => BitConverter.ToInt32(value.Reverse().ToArray(), 0);

        /// <summary>Floats as a vector holds them (big-endian).</summary>
        public static byte[] ToBytes(params float[] values) =>
            values.SelectMany(value => BitConverter.GetBytes(value).Reverse()).ToArray();
    }
}
