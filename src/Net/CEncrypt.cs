using System.Collections.Generic;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Parameters;

namespace Net
{
	/// <summary>
	/// DES over whole 8-byte blocks (ECB), in place; the cipher is BouncyCastle's, which takes any key.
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
			DesEngine des = new DesEngine();
			des.Init(enc, new KeyParameter(m_schedule.key));
			for (int i = 0; i + 8 <= len; i += 8)
			{
				des.ProcessBlock(data, offset + i, data, offset + i);
			}
		}
	}
}
