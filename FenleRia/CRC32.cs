/*
 * Computes a standard CRC-32 checksum with a 256-entry lookup table built once when the type
 * loads, so each input byte costs one table lookup.
 */
namespace FenleRia
{
    /// <summary>
    /// 标准CRC-32（多项式0xEDB88320，初值与结果异或0xFFFFFFFF）
    /// </summary>
    class CRC32
    {
        private static readonly uint[] table = MakeTable();

        private static uint[] MakeTable()
        {
            uint[] t = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                t[i] = c;
            }
            return t;
        }

        public static uint GetCrc32(byte[] bytes)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in bytes)
                crc = table[(crc ^ b) & 0xFF] ^ (crc >> 8);
            return crc ^ 0xFFFFFFFF;
        }
    }
}
