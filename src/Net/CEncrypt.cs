using System.Collections.Generic;
using System.Security.Cryptography;

namespace Net
{
	/// <summary>
	/// DES over whole 8-byte blocks (ECB), in place; the cipher is the framework's.
	/// </summary>
	public class CEncrypt
	{
		public class DES_cblock
		{
			public byte[] data = new byte[8];

			public void Set(List<byte> key)
			{
				for (int i = 0; i < data.Length; i++)
					data[i] = i < key.Count ? key[i] : (byte)0;
			}
		}

		public class DES_key_schedule
		{
			public byte[] key = new byte[8];
		}

		public DES_key_schedule m_schedule = new DES_key_schedule();
		private bool m_ecb;

		public CEncrypt(bool ecb)
		{
			m_ecb = ecb;
		}

		public static void DES_set_key(DES_cblock key, DES_key_schedule schedule)
		{
			key.data.CopyTo(schedule.key, 0);
		}

		/// <summary>Encrypts (enc) or decrypts the whole blocks of data[offset, offset+len).</summary>
		public void encdec_des(byte[] data, int offset, int len, bool enc)
		{
			int blocks = len / 8 * 8;
			if (blocks <= 0)
				return;
			using (DES des = DES.Create())
			{
				des.Mode = CipherMode.ECB;
				des.Padding = PaddingMode.None;
				using (ICryptoTransform t = enc ? des.CreateEncryptor(m_schedule.key, null) : des.CreateDecryptor(m_schedule.key, null))
				{
					byte[] result = t.TransformFinalBlock(data, offset, blocks);
					result.CopyTo(data, offset);
				}
			}
		}
	}
}
