/*
 * Computes a 16-bit CRC using the reflected polynomial 0xA001 and a start value of zero. The
 * constructor builds a 256-entry table once, so ComputeChecksum handles each input byte with a
 * single lookup. ComputeChecksumBytes returns that result in BitConverter's machine byte order.
 */
using System;
using GeneralModuleCore.Services;

namespace GeneralModuleCore.Device.ElE4
{
    public class CRC16IBM : ICrc16IBMManager
    {
        private ushort[] table = new ushort[256];
        private const ushort polynomial = 0xA001;

        public CRC16IBM()
        {
            ushort value;
            ushort temp;
            for (ushort i = 0; i < table.Length; ++i)
            {
                value = 0;
                temp = i;
                for (byte j = 0; j < 8; ++j)
                {
                    // This is the bit-by-bit step for one possible byte value: when the low bit of
                    // value XOR data is set, shift and then apply the polynomial.
                    if (((value ^ temp) & 0x0001) != 0)
                    {
                        value = (ushort)((value >> 1) ^ polynomial);
                    }
                    else
                    {
                        value >>= 1;
                    }
                    temp >>= 1;
                }
                table[i] = value;
            }
        }

        public ushort ComputeChecksum(byte[] bytes)
        {
            ushort crc = 0;
            for (int i = 0; i < bytes.Length; ++i)
            {
                // The low byte of the running CRC XOR the input byte selects the table entry. An
                // empty array returns 0.
                byte index = (byte)(crc ^ bytes[i]);
                crc = (ushort)((crc >> 8) ^ table[index]);
            }
            return crc;
        }

        public byte[] ComputeChecksumBytes(byte[] bytes)
        {
            return BitConverter.GetBytes(ComputeChecksum(bytes));
        }
    }
}
