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
        public const int HEAD_SIZE = 6;

        private List<byte> m_data = new List<byte>();
        private int m_pos;

        public UMessage()
        { }

        /// <summary>
        /// A received message; reading starts just after the head.
        /// </summary>
        public UMessage(byte[] data)
        {
            m_data.AddRange(data);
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
            return m_data.Count < 2 ? (ushort)0 : (ushort)(m_data[0] + (m_data[1] << 8));
        }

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
                m_data.Add((byte)c);
            }
        }

        private byte[] Take(int count)
        {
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
            int end = m_data.IndexOf(0, m_pos);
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

        public void ReadUInt32s(uint[] buffer)
        {
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] = ReadUInt32();
            }
        }
    }
}
