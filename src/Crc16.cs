using System;

namespace TaltaRix
{
    /// <summary>
    /// Checksums of the unit's frames. Only their callers tell which CRCs the unit expects.
    /// </summary>
    public class Crc16
    {
        private const ushort POLYNOMIAL = 0x1021;

        private const byte MBIC_CHECKSUM_INDEX = 21;

        /// <summary>
        /// CRC-16/CCITT-FALSE (poly 0x1021, init 0xFFFF) over data[0..count-1], the CRC of the
        /// unit's own frames.
        /// </summary>
        public UInt16 CRC16_Generate(byte[] data, int count)
        {
            return Generate(data, count, 0xFFFF);
        }

        /// <summary>
        /// CRC-16/XMODEM (poly 0x1021, init 0) over data[0..count-1], for MBIC frames.
        /// </summary>
        public ushort MBIC_CRC16_Generate(byte[] data, int count)
        {
            return Generate(data, count, 0);
        }

        /// <summary>
        /// The low byte of the sum of the MBIC header bytes before the checksum at index 21.
        /// </summary>
        public byte Chksum_Create(byte[] frame)
        {
            int sum = 0;

            for (int i = 0; i < MBIC_CHECKSUM_INDEX; i++)
                sum += frame[i];

            return (byte)(sum & 0xFF);
        }

        private ushort Generate(byte[] data, int count, ushort crc)
        {
            for (int i = 0; i < count; i++)
            {
                crc ^= (ushort)(data[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 0x8000) != 0)
                        crc = (ushort)((crc << 1) ^ POLYNOMIAL);
                    else
                        crc = (ushort)(crc << 1);
                }
            }

            return crc;
        }
    }
}
