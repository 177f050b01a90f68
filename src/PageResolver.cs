/*
 * Turns a resource stream into bytes by reading a header of three skipped bytes and an inverted
 * flags byte, then optionally DES-decrypting and deflate-inflating the rest. Decryption fills one
 * shared static buffer, which inflation then reads while filling a second one, so ReadResource
 * holds a lock around the decode. Without either flag, the payload is returned unchanged.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Security;
using System.Security.Cryptography;

namespace DallaRex.PowerShell
{
    internal sealed class PageResolver
    {
        private static readonly object syncRoot;
        private static readonly int decryptCapacity;
        private static readonly int inflateCapacity;
        private static readonly MemoryStream decryptBuffer;
        private static readonly MemoryStream inflateBuffer;
        private static readonly byte reserved;

        static PageResolver()
        {
            decryptCapacity = int.MaxValue;
            inflateCapacity = int.MinValue;
            decryptBuffer = new MemoryStream(0);
            inflateBuffer = new MemoryStream(0);
            syncRoot = new object();
        }

        public PageResolver()
        {
        }

        private static string GetSimpleName(Assembly assembly)
        {
            string name = assembly.FullName;
            int index = name.IndexOf(',');
            if (index >= 0)
            {
                name = name.Substring(0, index);
            }
            return name;
        }

        /// <summary>
        /// Parses the 16 hex digits after "PublicKeyToken=" in the full name into 8 bytes in
        /// written order, e.g. "0102030405060708" gives 01 through 08; the reverse undoes
        /// BitConverter's low-byte-first order on little-endian machines. Returns null for no
        /// token, a null token or unparsable digits.
        /// </summary>
        private static byte[] GetPublicKeyToken(Assembly assembly)
        {
            string name = assembly.FullName;
            int index = name.IndexOf("PublicKeyToken=");
            if (index < 0)
            {
                index = name.IndexOf("publickeytoken=");
            }
            if (index < 0)
            {
                return null;
            }
            index += 15;
            if (name[index] == 'n' || name[index] == 'N')
            {
                return null;
            }
            string token = name.Substring(index, 16);
            try
            {
                long value = long.Parse(token, NumberStyles.HexNumber);
                byte[] bytes = BitConverter.GetBytes(value);
                Array.Reverse(bytes);
                return bytes;
            }
            catch
            {
            }
            return null;
        }

        internal static byte[] ReadResource(Stream stream)
        {
            lock (syncRoot)
            {
                return DecodeResource(97L, stream);
            }
        }

        /// <summary>
        /// When the locked read throws HostProtectionException, the stream is decoded directly
        /// outside the lock.
        /// </summary>
        internal static byte[] ReadResource(long key, Stream stream)
        {
            byte[] result;
            try
            {
                result = ReadResource(stream);
            }
            catch (HostProtectionException)
            {
                result = DecodeResource(97L, stream);
            }
            return result;
        }

        internal static byte[] DecodeResource(long key, Stream stream)
        {
            Stream input = stream;
            MemoryStream result = null;
            for (int i = 1; i < 4; i++)
            {
                stream.ReadByte();
            }
            // The fourth byte holds the flags, stored inverted: a byte of 0xF5 becomes 0xFF0A
            // after the NOT, setting bit 2 (decrypt) and bit 8 (inflate). At end of stream
            // ReadByte gives -1, which inverts to zero and selects neither step.
            ushort flags = (ushort)stream.ReadByte();
            flags = (ushort)~flags;
            if ((flags & 2) != 0)
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                byte[] desKey = new byte[8];
                // After the header come an 8-byte DES key and an 8-byte IV, so the ciphertext
                // starts at offset 20.
                stream.Read(desKey, 0, 8);
                des.Key = desKey;
                byte[] iv = new byte[8];
                stream.Read(iv, 0, 8);
                bool allZero = true;
                foreach (byte value in iv)
                {
                    if (value != 0)
                    {
                        allZero = false;
                        break;
                    }
                }
                if (allZero)
                {
                    iv = GetPublicKeyToken(Assembly.GetExecutingAssembly());
                }
                des.IV = iv;
                if (decryptBuffer == null)
                {
                    if (decryptCapacity == int.MaxValue)
                    {
                        decryptBuffer.Capacity = (int)stream.Length;
                    }
                    else
                    {
                        decryptBuffer.Capacity = decryptCapacity;
                    }
                }
                decryptBuffer.Position = 0L;
                ICryptoTransform decryptor = des.CreateDecryptor();
                int blockSize = decryptor.InputBlockSize;
                byte[] outputBlock = new byte[decryptor.OutputBlockSize];
                byte[] inputBlock = new byte[decryptor.InputBlockSize];
                int position = (int)stream.Position;
                // Whole blocks are transformed only while a full block still follows, so the last
                // block always goes to TransformFinalBlock, which strips the padding. With 8-byte
                // blocks, a 44-byte stream and ciphertext at 20, the loop handles 20 and 28, and
                // 36 to 44 is final.
                for (; position + blockSize < stream.Length; position += blockSize)
                {
                    stream.Read(inputBlock, 0, blockSize);
                    int written = decryptor.TransformBlock(inputBlock, 0, blockSize, outputBlock, 0);
                    decryptBuffer.Write(outputBlock, 0, written);
                }
                stream.Read(inputBlock, 0, (int)(stream.Length - position));
                byte[] finalBlock = decryptor.TransformFinalBlock(inputBlock, 0, (int)(stream.Length - position));
                decryptBuffer.Write(finalBlock, 0, finalBlock.Length);
                // Inflation, if flagged, then reads the decrypted bytes from the start instead of
                // the original stream.
                input = decryptBuffer;
                input.Position = 0L;
                result = decryptBuffer;
            }
            if ((flags & 8) != 0)
            {
                if (inflateBuffer == null)
                {
                    if (inflateCapacity == int.MinValue)
                    {
                        inflateBuffer.Capacity = (int)input.Length * 2;
                    }
                    else
                    {
                        inflateBuffer.Capacity = inflateCapacity;
                    }
                }
                inflateBuffer.Position = 0L;
                DeflateStream deflate = new DeflateStream(input, CompressionMode.Decompress);
                int chunkSize = 1000;
                byte[] chunk = new byte[chunkSize];
                int read;
                // Reads in chunks of 1000 bytes and stops after the first read that returns fewer
                // than a full chunk.
                do
                {
                    read = deflate.Read(chunk, 0, chunkSize);
                    if (read > 0)
                    {
                        inflateBuffer.Write(chunk, 0, read);
                    }
                }
                while (read >= chunkSize);
                result = inflateBuffer;
            }
            if (result != null)
            {
                // ToArray copies the buffer's whole contents regardless of Position; when both
                // steps run, the inflated buffer is returned.
                return result.ToArray();
            }
            // With neither flag set, everything after the header is returned as is; checked makes
            // a remainder over int.MaxValue throw OverflowException rather than wrap.
            byte[] buffer = new byte[checked((int)(stream.Length - stream.Position))];
            stream.Read(buffer, 0, buffer.Length);
            return buffer;
        }
    }
}
