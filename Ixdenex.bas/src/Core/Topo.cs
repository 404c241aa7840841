using System;
using System.IO;
using System.Text;

namespace Ixdenex.bas.Core
{
    /// <summary>
    /// The device's parameter set in byte form (the topology blob): "IXTP", payload length, payload CRC-32,
    /// then the payload that the parameter model writes and reads.
    /// </summary>
    public static class Topo_S
    {
        private const string Magic = "IXTP";
        private const int HeaderLen = 12;

        /// <summary>Wraps a payload in the blob header that DataPack.CheckTopoValid checks.</summary>
        public static byte[] Wrap(byte[] payload)
        {
            var blob = new byte[HeaderLen + payload.Length];
            Encoding.ASCII.GetBytes(Magic, 0, 4, blob, 0);
            BitConverter.GetBytes((uint)payload.Length).CopyTo(blob, 4);
            BitConverter.GetBytes(DataPack.CalCrc32(payload, (uint)payload.Length)).CopyTo(blob, 8);
            payload.CopyTo(blob, HeaderLen);
            return blob;
        }

        /// <summary>The payload of a valid blob (magic, length and CRC-32 right), or null.</summary>
        public static byte[] Unwrap(byte[] blob)
        {
            if (blob == null || blob.Length < HeaderLen || Encoding.ASCII.GetString(blob, 0, 4) != Magic
                || BitConverter.ToUInt32(blob, 4) != blob.Length - HeaderLen)
                return null;
            var payload = new byte[blob.Length - HeaderLen];
            Array.Copy(blob, HeaderLen, payload, 0, payload.Length);
            return DataPack.CalCrc32(payload, (uint)payload.Length) == BitConverter.ToUInt32(blob, 8) ? payload : null;
        }

        public class topomatStruct_t
        {
            public byte[] TopoFileData;

            /// <summary>Takes the blob that starts at cur (its length comes from its header) and moves cur past it.</summary>
            public void FromBytes(byte[] data, ref int cur)
            {
                var len = data.Length - cur;
                if (len >= HeaderLen)
                    len = (int)Math.Min((long)len, HeaderLen + (long)BitConverter.ToUInt32(data, cur + 4));
                TopoFileData = new byte[len];
                Array.Copy(data, cur, TopoFileData, 0, len);
                cur += len;
            }
        }
    }

    /// <summary>Writes a topology blob to a scene file (.dat).</summary>
    public static class FileTopoConvert
    {
        public static void TopomatToFile(string path, ref Topo_S.topomatStruct_t topo)
        {
            File.WriteAllBytes(path, topo.TopoFileData);
        }
    }
}
