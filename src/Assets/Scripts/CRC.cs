/// <summary>
/// CRC16 校验 (资源版本文件的 Crc 列)
/// </summary>
public static class CRC
{
    public static string CRC16Str(byte[] _bytes)
    {
        // Reflected CRC-16: it starts at 0xFFFF, xors each byte into the low bits, and shifts
        // eight times with polynomial 0xA001, with no final xor. An empty array gives "FFFF".
        ushort crc = 0xffff;
        foreach (byte b in _bytes)
        {
            crc ^= b;
            for (int i = 0; i < 8; i++)
            {
                crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xa001) : (ushort)(crc >> 1);
            }
        }
        return crc.ToString("X4");
    }
}
