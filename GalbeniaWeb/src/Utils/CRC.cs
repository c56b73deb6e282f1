/*
 * Computes CRC-32 checksums. Init must run first to fill the 256-entry table, and crctablefast
 * then folds each byte through it. CRC32.GetCRC32 does both for a single buffer.
 */
namespace Galbenia.Common
{
    /// <summary>
    /// Table-driven CRC (CRC-32, reflected, polynomial 0xEDB88320).
    /// </summary>
    public class CRCTool
    {
        public enum CRCCode { CRC32 }

        private uint[] table;

        public void Init(CRCCode code)
        {
            table = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint c = i;
                for (int k = 0; k < 8; k++)
                {
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                }
                table[i] = c;
            }
        }

        public ulong crctablefast(byte[] data)
        {
            // Starts from all ones and inverts the result at the end, so empty data gives 0.
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc = table[(crc ^ b) & 0xFF] ^ (crc >> 8);
            }
            return crc ^ 0xFFFFFFFF;
        }
    }

    public static class CRC32
    {
        public static int GetCRC32(byte[] data)
        {
            CRCTool tool = new CRCTool();
            tool.Init(CRCTool.CRCCode.CRC32);
            // The checksum is returned with its bits unchanged as a signed int. The well-known
            // check value 0xCBF43926 for "123456789" comes back as -873187034.
            return (int)(uint)tool.crctablefast(data);
        }
    }
}
