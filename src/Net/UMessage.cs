/*
 * Builds and parses the bytes of one protocol message held in a growing byte list. The Write
 * methods always append at the end. The Read methods consume from a separate read position, which
 * starts after the head for received data and only moves forward. Multi-byte values go through
 * BitConverter, so they take the platform's byte order. Static RC5 helpers encrypt or decrypt the
 * whole 8-byte blocks of an array in place, and each call first rebuilds the shared key schedule
 * from the key it is given.
 */
using System;
using System.Collections.Generic;

namespace Net
{
    /// <summary>
    /// A protocol message: little-endian values, fixed-size arrays written raw. A message
    /// starts with its 6-byte head (byCmd, byParam, timestamp).
    /// </summary>
    public class UMessage
    {
        /// <summary>
        /// Two one-byte command ids plus the four-byte timestamp written by WriteTimeStamp.
        /// </summary>
        public const int HEAD_SIZE = 6;

        private List<byte> m_data = new List<byte>();
        /// <summary>
        /// Index of the next byte to read; writes never move it, so a message built here reads from
        /// 0 while a received one reads after its head.
        /// </summary>
        private int m_pos;

        public UMessage()
        { }

        /// <summary>
        /// A received message; reading starts just after the head.
        /// </summary>
        public UMessage(byte[] data)
        {
            m_data.AddRange(data);
            // A buffer shorter than the head leaves the position at its end, so every read on it
            // throws; a 4-byte array starts at 4.
            m_pos = Math.Min(HEAD_SIZE, data.Length);
        }

        public byte[] ToArray()
        {
            return m_data.ToArray();
        }

        /// <summary>
        /// byCmd in the low byte and byParam in the high byte, as stNullUserCmd.GetCmdId.
        /// </summary>
        public ushort GetCmdId()
        {
            // Reads the first two bytes whatever the read position; byCmd 5 with byParam 3 gives 5
            // + 3 * 256 = 773, and fewer than two bytes give 0.
            return m_data.Count < 2 ? (ushort)0 : (ushort)(m_data[0] + (m_data[1] << 8));
        }

        /// <summary>
        /// Writes only the first two head bytes; WriteTimeStamp has to follow so the receiver's
        /// 6-byte skip lands on the body.
        /// </summary>
        public void WriteHead(byte byCmd, byte byParam)
        {
            WriteByte(byCmd);
            WriteByte(byParam);
        }

        public void WriteTimeStamp(uint timeStamp)
        {
            WriteUInt32(timeStamp);
        }

        public void WriteByte(byte value)
        {
            m_data.Add(value);
        }

        public void WriteUInt16(ushort value)
        {
            m_data.AddRange(BitConverter.GetBytes(value));
        }

        public void WriteUInt32(uint value)
        {
            m_data.AddRange(BitConverter.GetBytes(value));
        }

        public void WriteUInt64(ulong value)
        {
            m_data.AddRange(BitConverter.GetBytes(value));
        }

        public void WriteInt32(int value)
        {
            m_data.AddRange(BitConverter.GetBytes(value));
        }

        public void WriteBytesWithoutLength(byte[] bytes)
        {
            m_data.AddRange(bytes);
        }

        /// <summary>
        /// One byte per char, the whole array.
        /// </summary>
        public void WriteChars(char[] chars)
        {
            foreach (char c in chars)
            {
                // The cast keeps only the low 8 bits, so 0x4E2D is written as 0x2D.
                m_data.Add((byte)c);
            }
        }

        private byte[] Take(int count)
        {
            // Checks before taking anything, so a read past the end throws and leaves the position
            // where it was.
            if (m_pos + count > m_data.Count)
            {
                throw new IndexOutOfRangeException("UMessage: read past the end");
            }
            byte[] bytes = m_data.GetRange(m_pos, count).ToArray();
            m_pos += count;
            return bytes;
        }

        public byte ReadByte()
        {
            return Take(1)[0];
        }

        public bool ReadBool()
        {
            return ReadByte() != 0;
        }

        public ushort ReadUInt16()
        {
            return BitConverter.ToUInt16(Take(2), 0);
        }

        public uint ReadUInt32()
        {
            return BitConverter.ToUInt32(Take(4), 0);
        }

        public ulong ReadUInt64()
        {
            return BitConverter.ToUInt64(Take(8), 0);
        }

        public int ReadInt32()
        {
            return BitConverter.ToInt32(Take(4), 0);
        }

        public float ReadFloat()
        {
            return BitConverter.ToSingle(Take(4), 0);
        }

        public void ReadBytes(byte[] buffer)
        {
            Array.Copy(Take(buffer.Length), buffer, buffer.Length);
        }

        public byte[] ReadBytes(int count)
        {
            return Take(count);
        }

        /// <summary>
        /// The bytes up to the next 0 (or the end); the 0 itself is left to be read.
        /// </summary>
        public byte[] ReadBytesWithoutLength()
        {
            // Searches from the read position only; with nothing left it gets -1 and the Take
            // below takes 0 bytes.
            int end = m_data.IndexOf(0, m_pos);
            // The 0 is not consumed, so calling this again at once returns an empty array; for 41
            // 42 00 43 it returns 41 42 and stops on the 00.
            return Take((end < 0 ? m_data.Count : end) - m_pos);
        }

        public void ReadChars(char[] buffer)
        {
            byte[] bytes = Take(buffer.Length);
            for (int i = 0; i < bytes.Length; i++)
            {
                buffer[i] = (char)bytes[i];
            }
        }

        /// <summary>
        /// P32 seeds the first subkey and Q32 is added for each next one in generateSubKey.
        /// </summary>
        private const uint P32 = 0xB7E15163;
        private const uint Q32 = 0x9E3779B9;
        private const int RC5_ROUNDS = 12;
        /// <summary>
        /// Schedule of the last generateSubKey call, shared by RC5Encrypt and RC5Decrypt, which
        /// each rebuild it before use.
        /// </summary>
        private static uint[] s_subKey = new uint[0];

        private static uint Rotl(uint x, uint n)
        {
            // Only the low 5 bits of the count matter; for n = 0, C# takes the shift by 32 as a
            // shift by 0, so x comes back unchanged.
            n &= 31;
            return (x << (int)n) | (x >> (int)(32 - n));
        }

        private static uint Rotr(uint x, uint n)
        {
            n &= 31;
            return (x >> (int)n) | (x << (int)(32 - n));
        }

        /// <summary>
        /// The RC5 key schedule (32-bit words) for the first keyLen bytes of key.
        /// </summary>
        public static void generateSubKey(int keyLen, byte[] key, int rounds)
        {
            // Key words needed, at least one: keyLen 5 gives 2 words, keyLen 0 gives one zero
            // word.
            int c = Math.Max(1, (keyLen + 3) / 4);
            uint[] l = new uint[c];
            // Going from the last byte down puts the lowest-index byte of each word in its low
            // bits: key[0] | key[1] << 8 | key[2] << 16 | key[3] << 24.
            for (int i = keyLen - 1; i >= 0; i--)
            {
                l[i / 4] = (l[i / 4] << 8) + key[i];
            }
            // Two subkeys per round plus two for the initial add, so 12 rounds give 26.
            int t = 2 * (rounds + 1);
            uint[] s = new uint[t];
            s[0] = P32;
            for (int i = 1; i < t; i++)
            {
                s[i] = s[i - 1] + Q32;
            }
            uint a = 0, b = 0;
            // Mixes the key words into the table three times over the longer array; that is 78
            // steps for 26 subkeys and keys of up to 104 bytes.
            for (int k = 0, i = 0, j = 0; k < 3 * Math.Max(t, c); k++)
            {
                a = s[i] = Rotl(s[i] + a + b, 3);
                b = l[j] = Rotl(l[j] + a + b, a + b);
                i = (i + 1) % t;
                j = (j + 1) % c;
            }
            s_subKey = s;
        }

        /// <summary>RC5 with 12 rounds over the whole 8-byte blocks of data, in place.</summary>
        public static void RC5Encrypt(byte[] data, byte[] key)
        {
            generateSubKey(key.Length, key, RC5_ROUNDS);
            uint[] s = s_subKey;
            // Only whole 8-byte blocks change; for 20 bytes the blocks at 0 and 8 are encrypted
            // and the last 4 bytes stay as they were.
            for (int at = 0; at + 8 <= data.Length; at += 8)
            {
                uint a = BitConverter.ToUInt32(data, at) + s[0];
                uint b = BitConverter.ToUInt32(data, at + 4) + s[1];
                for (int i = 1; i <= RC5_ROUNDS; i++)
                {
                    a = Rotl(a ^ b, b) + s[2 * i];
                    b = Rotl(b ^ a, a) + s[2 * i + 1];
                }
                BitConverter.GetBytes(a).CopyTo(data, at);
                BitConverter.GetBytes(b).CopyTo(data, at + 4);
            }
        }

        /// <summary>The inverse of RC5Encrypt with the same key.</summary>
        public static void RC5Decrypt(byte[] data, byte[] key)
        {
            generateSubKey(key.Length, key, RC5_ROUNDS);
            uint[] s = s_subKey;
            for (int at = 0; at + 8 <= data.Length; at += 8)
            {
                uint a = BitConverter.ToUInt32(data, at);
                uint b = BitConverter.ToUInt32(data, at + 4);
                for (int i = RC5_ROUNDS; i >= 1; i--)
                {
                    // Undoes one round: subtract the subkey, rotate right by the other word, then
                    // XOR, restoring b before a because encryption set a first.
                    b = Rotr(b - s[2 * i + 1], a) ^ a;
                    a = Rotr(a - s[2 * i], b) ^ b;
                }
                // The initial subkey add comes off last, mirroring RC5Encrypt, which applies it
                // first.
                BitConverter.GetBytes(a - s[0]).CopyTo(data, at);
                BitConverter.GetBytes(b - s[1]).CopyTo(data, at + 4);
            }
        }

        public void ReadUInt32s(uint[] buffer)
        {
            for (int i = 0; i < buffer.Length; i++)
            {
                // Fills the buffer in order; a throw part-way leaves the earlier entries set and
                // the position just after them.
                buffer[i] = ReadUInt32();
            }
        }
    }
}
