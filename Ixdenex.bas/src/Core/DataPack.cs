using System;
using System.Runtime.InteropServices;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// Turns wire structs into bytes and back through the marshaller, and checks packets and topology blobs.
    /// </summary>
    public static class DataPack
    {
        private static readonly uint[] CrcTable = MakeCrcTable();

        public static byte[] ToBytes(object obj)
        {
            var size = Marshal.SizeOf(obj);
            var bytes = new byte[size];
            var ptr = Marshal.AllocHGlobal(size);
            try
            {
                // Zeroed first: a null ByValArray (a header-only TagNetMsg) leaves its bytes as they were.
                Marshal.Copy(bytes, 0, ptr, size);
                Marshal.StructureToPtr(obj, ptr, false);
                Marshal.Copy(ptr, bytes, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return bytes;
        }

        /// <summary>Reads a struct from the start of data; a short array (a datagram of MsgLen bytes) reads as zero-padded.</summary>
        public static object ToStruct(byte[] data, Type type)
        {
            var size = Marshal.SizeOf(type);
            var ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(new byte[size], 0, ptr, size);
                if (data != null)
                    Marshal.Copy(data, 0, ptr, Math.Min(size, data.Length));
                return Marshal.PtrToStructure(ptr, type);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        public static T ToStruct<T>(byte[] data)
        {
            return (T)ToStruct(data, typeof(T));
        }

        /// <summary>Reads as many whole elements as byteLen (clamped to the array) holds.</summary>
        public static T[] ToArray<T>(byte[] data, uint byteLen)
        {
            var size = Marshal.SizeOf(typeof(T));
            var len = data == null ? 0 : (int)Math.Min(byteLen, (uint)data.Length);
            var result = new T[len / size];
            var item = new byte[size];
            for (int i = 0; i < result.Length; i++)
            {
                Array.Copy(data, i * size, item, 0, size);
                result[i] = ToStruct<T>(item);
            }
            return result;
        }

        /// <summary>CRC-32 (IEEE 802.3) of the first len bytes.</summary>
        public static uint CalCrc32(byte[] data, uint len)
        {
            uint crc = 0xFFFFFFFF;
            for (int i = 0; i < len && i < data.Length; i++)
                crc = CrcTable[(crc ^ data[i]) & 0xFF] ^ (crc >> 8);
            return ~crc;
        }

        /// <summary>
        /// A topology blob is "IXTP", the payload length (uint), the payload's CRC-32 (uint), then the payload.
        /// </summary>
        public static bool CheckTopoValid(byte[] topo)
        {
            return Topo_S.Unwrap(topo) != null;
        }

        private static uint[] MakeCrcTable()
        {
            var table = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                var c = n;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                table[n] = c;
            }
            return table;
        }
    }
}
