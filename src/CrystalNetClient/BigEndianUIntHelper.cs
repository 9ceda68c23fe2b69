/*
 * Converts between big-endian byte order, used on the wire by CrystalConnector and NetworkPacket,
 * and .NET integers. Each method copies the bytes, reverses them and uses BitConverter, so this
 * yields big-endian order where BitConverter works little-endian.
 */
using System;
using System.Linq;
using System.Text;

namespace CrystalNetClient
{
    public class BigEndianUIntHelper
    {

		public BigEndianUIntHelper() { }

        /// <summary>
        /// Reads the first four bytes; a shorter array is zero-filled at the end before reversing,
        /// e.g. {0x01,0x02} gives 0x01020000.
        /// </summary>
        public static int ToInt32(byte[] data)
        {
            byte[] preData = new byte[4];
            Array.Copy(data, preData, 4 <= data.Length ? 4 : data.Length);
            Array.Reverse(preData);
            return BitConverter.ToInt32(preData, 0);
        }
        /// <summary>
        /// Reads the first two bytes and needs at least two, unlike ToInt32; Array.Copy throws
        /// otherwise.
        /// </summary>
        public static short ToShort(byte[] data)
        {
            byte[] preData = new byte[2];
            Array.Copy(data, preData, 2);
            Array.Reverse(preData);
            return BitConverter.ToInt16(preData, 0);
        }

        public static short ToShort(byte[] data, int offset)
        {
            byte[] preData = new byte[2];
            Array.Copy(data, offset, preData, 0, 2);
            Array.Reverse(preData);
            return BitConverter.ToInt16(preData, 0);
        }

        public static ushort ToUShort(byte[] data, int offset)
        {
            byte[] preData = new byte[2];
            Array.Copy(data, offset, preData, 0, 2);
            Array.Reverse(preData);
            return BitConverter.ToUInt16(preData, 0);
        }
        public static byte[] ToBytes(int num)
        {
            return BitConverter.GetBytes(num).Reverse().ToArray();
        }

        public static byte[] ToBytes(short num)
        {
            return BitConverter.GetBytes(num).Reverse().ToArray();
        }

        public static byte[] ToBytes(ushort num)
        {
            return BitConverter.GetBytes(num).Reverse().ToArray();
        }
    }

}
