/*
 * Computes a CRC-32 through the HashAlgorithm interface, so it can stand wherever the project
 * picks a hash algorithm. HashCore updates a running register byte by byte using a 256-entry
 * lookup table shared by all instances. HashFinal inverts the register and writes it out as four
 * bytes.
 */
using System.Security.Cryptography;

namespace RalteVik.Updater
{
    /// <summary>
    /// CRC-32 (IEEE 802.3, reflected polynomial 0xEDB88320) as a <see cref="HashAlgorithm"/>. The hash is returned big-endian.
    /// </summary>
    public class Crc32 : HashAlgorithm
    {
        private static readonly uint[] Table = CreateTable();
        private uint Crc;

        public Crc32()
        {
            HashSizeValue = 32;
            Initialize();
        }

        public override void Initialize()
        {
            // The register starts with all bits set and HashFinal inverts it, so with no input the
            // hash is 0x00000000.
            Crc = 0xFFFFFFFF;
        }

        protected override void HashCore(byte[] array, int ibStart, int cbSize)
        {
            for (int i = ibStart; i < ibStart + cbSize; i++)
            {
                // The byte is XORed into the register's low 8 bits to pick a table entry, which is
                // then XORed with the register shifted right by 8.
                Crc = (Crc >> 8) ^ Table[(Crc ^ array[i]) & 0xFF];
            }
        }

        protected override byte[] HashFinal()
        {
            uint crc = ~Crc;
            return new[] { (byte)(crc >> 24), (byte)(crc >> 16), (byte)(crc >> 8), (byte)crc };
        }

        private static uint[] CreateTable()
        {
            uint[] table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint value = i;
                for (int bit = 0; bit < 8; bit++)
                {
                    // Each entry is its index after eight bit-by-bit steps, so one lookup in
                    // HashCore replaces eight shifts.
                    value = (value & 1) != 0 ? (value >> 1) ^ 0xEDB88320 : value >> 1;
                }
                table[i] = value;
            }
            return table;
        }
    }
}
