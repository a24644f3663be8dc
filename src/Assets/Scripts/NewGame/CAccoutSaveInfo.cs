/*
 * Keeps an account name, role name, password and secondary password in memory, each in encrypted
 * form. Account and role names are DES-encrypted with m_Mykey by their Set methods, and decrypted
 * into a fresh 48-byte buffer by their Get methods. Passwords arrive already encrypted through
 * SetPass or SetPassPod. GetPass or GetPassPod decrypts them once and then wipes the stored copy.
 * Helper methods transform byte buffers in place: a pair shuffle (RandPass and UnRandPass), a
 * cycling XOR with a 16-byte key (UseIPEncry), and RC5 keyed from the inverted account bytes
 * (DynamicKey and UnDynamicKey). DynamicKey and UnDynamicKey need SetUserAccount to have run
 * first, because their key is rebuilt from the stored account.
 */
namespace Assets.Scripts.NewGame
{
    using Net;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using UnityEngine;

    public class CAccoutSaveInfo : Singleton<CAccoutSaveInfo>
    {
        /// <summary>
        /// Counts the '*' characters written by SetPass, which is half the encrypted size it was
        /// given. GetPass doubles this count to recover the plaintext length, so an odd size loses
        /// its last byte.
        /// </summary>
        private int m_lenPasswd;
        private int m_lenPlayerName;
        private int m_nEncryptPodLen;
        private int m_LenUserAccount;
        /// <summary>
        /// Stays nonzero while a password is stored. GetPass returns without writing anything while
        /// it is 0.
        /// </summary>
        private int m_nEncryptLen;
        /// <summary>
        /// After SetUserAccount this holds DES ciphertext with each byte widened to a char, not
        /// readable text. The cast back to byte is lossless because every value is 0–255.
        /// </summary>
        private char[] m_szUserAccount = new char[0x30];
        /// <summary>
        /// The buffer is 65 bytes, but GetPass decrypts only the first 64, a whole number of 8-byte
        /// DES blocks.
        /// </summary>
        private byte[] m_szEncryptPasswd = new byte[0x41];
        /// <summary>
        /// Holds only '*' mask characters for display; the real password lives only in
        /// m_szEncryptPasswd.
        /// </summary>
        private char[] m_szPasswd = new char[0x21];
        private char[] m_szPlayerName = new char[0x21];
        private byte[] m_szEncryptPassPodwd = new byte[0x41];
        private char[] m_szPassPodwd = new char[0x21];
        /// <summary>
        /// Each key list holds 8 bytes, one DES key block, which EncryptStringHelper loads into a
        /// DES_cblock.
        /// </summary>
        private List<byte> m_Mykey = new List<byte>();
        private List<byte> m_MySecKey = new List<byte>();
        private List<byte> m_MyFirKey = new List<byte>();
        /// <summary>
        /// Shared by every DES call. Its key schedule is reloaded on each EncryptStringHelper call,
        /// so the key list passed in at that moment decides the result.
        /// </summary>
        private CEncrypt m_pEncrypt = new CEncrypt(true);
        /// <summary>
        /// Holds the 16-byte XOR key for UseIPEncry. It is filled by SetKeyIP and left zeroed until
        /// then.
        /// </summary>
        private byte[] szKeyIP = new byte[0x10];

        /// <summary>
        /// Fills m_Mykey with the bytes 1 to 8 and fills the other two keys from literal 8-byte
        /// arrays. The global Unity random seed is also reset from the tick count.
        /// </summary>
        public CAccoutSaveInfo()
        {
            UnityEngine.Random.seed = Environment.TickCount;
            this.m_Mykey.Clear();
            for (int i = 0; i < 8; i++)
            {
                this.m_Mykey.Add((byte) (i + 1));
            }
            byte[] buffer = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };
            this.m_MySecKey.Clear();
            for (int j = 0; j < 8; j++)
            {
                this.m_MySecKey.Add(buffer[j]);
            }
            byte[] buffer2 = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };
            this.m_MyFirKey.Clear();
            for (int k = 0; k < 8; k++)
            {
                this.m_MyFirKey.Add(buffer2[k]);
            }
        }

        /// <summary>
        /// Zeroes both the ciphertext and the mask and resets both lengths, so a later GetPass
        /// writes nothing.
        /// </summary>
        public void ClearUserPass()
        {
            for (int i = 0; i < this.m_szEncryptPasswd.Length; i++)
            {
                this.m_szEncryptPasswd[i] = 0;
            }
            this.m_nEncryptLen = 0;
            for (int j = 0; j < this.m_szPasswd.Length; j++)
            {
                this.m_szPasswd[j] = '\0';
            }
            this.m_lenPasswd = 0;
        }

        /// <summary>
        /// Does the same for the secondary password, using m_nEncryptPodLen as the guard that
        /// GetPassPod checks.
        /// </summary>
        public void ClearUserPassPod()
        {
            for (int i = 0; i < this.m_szEncryptPassPodwd.Length; i++)
            {
                this.m_szEncryptPassPodwd[i] = 0;
            }
            this.m_nEncryptPodLen = 0;
            for (int j = 0; j < this.m_szPassPodwd.Length; j++)
            {
                this.m_szPassPodwd[j] = '\0';
            }
        }

        public void DecryChar(char[] pszDes, byte[] pszSrc)
        {
        }

        /// <summary>
        /// Encrypts str in place with RC5 under a 16-byte key built by GenDynamicKey. Returns nNum
        /// rounded up to a multiple of 8.
        /// </summary>
        public byte DynamicKey(byte[] str, byte nNum)
        {
            List<byte> lstKey = new List<byte>();
            byte[] to = new byte[0x10];
            this.GenDynamicKey(lstKey, 0x10);
            // Adding 7 and then clearing the low three bits rounds up to a multiple of 8. For
            // example, 13 + 7 = 20 becomes 16, and 16 + 7 = 23 also becomes 16.
            byte paddedLength = (byte) ((nNum + 7) & -8);
            for (int j = nNum; j < (paddedLength - nNum); j++)
            {
                str[j] = 0;
            }
            for (int i = 0; (i < lstKey.Count) && (i < to.Length); i++)
            {
                to[i] = lstKey[i];
            }
            UMessage.generateSubKey(0x10, to, 12);
            UMessage.RC5Encrypt(str, to);
            return paddedLength;
        }

        /// <summary>
        /// Encodes one character into the two bytes pszDes[start] and pszDes[start + 1], so the
        /// array must reach start + 1. The character is shifted up by 2. Its nibbles are then
        /// swapped with those of the following byte, both bytes are XORed with m_MyFirKey[3], and
        /// finally the first byte's high nibble is overwritten with 3.
        /// </summary>
        public void EncryChar(byte[] pszDes, int start, char pszSrc)
        {
            byte[] buffer = new byte[8];
            UnityEngine.Random.seed = Environment.TickCount;
            pszSrc = (char) (pszSrc + '\x0002');
            for (int j = 0; j < this.m_MyFirKey.Count; j++)
            {
                buffer[j] = this.m_MyFirKey[j];
            }
            byte index = 3;
            pszDes[start] = (byte) pszSrc;
            // Nibble swap, worked through: 'A' becomes 0x43 after the shift. With a following byte
            // of 0x00, the second byte becomes 0x30 and the first becomes 0x04.
            byte swappedSecond = (byte) (pszDes[start + 1] >> 4);
            swappedSecond = (byte) (swappedSecond & 15);
            byte swappedFirst = (byte) (pszDes[start] << 4);
            swappedFirst = (byte) (swappedFirst & 240);
            swappedSecond = (byte) (swappedSecond | swappedFirst);
            swappedFirst = (byte) (pszDes[start] >> 4);
            swappedFirst = (byte) (swappedFirst & 15);
            byte nibble = (byte) (pszDes[start + 1] << 4);
            nibble = (byte) (nibble & 240);
            swappedFirst = (byte) (swappedFirst | nibble);
            pszDes[start] = swappedFirst;
            pszDes[start + 1] = swappedSecond;
            pszDes[start] = (byte) (pszDes[start] ^ buffer[index]);
            pszDes[start + 1] = (byte) (pszDes[start + 1] ^ buffer[index]);
            swappedFirst = (byte) (pszDes[start] & 15);
            // The same index 3 that chose the key byte is stamped into the high nibble, so only
            // the low nibble of the first byte keeps data.
            nibble = (byte) (index << 4);
            nibble = (byte) (nibble & 240);
            swappedFirst = (byte) (swappedFirst | nibble);
            pszDes[start] = swappedFirst;
        }

        public void EncryptSecString(byte[] pString, bool enc, ref int llen)
        {
            this.EncryptStringHelper(pString, enc, ref llen, this.m_MySecKey);
        }

        public void EncryptString(byte[] pString, bool enc, ref int len)
        {
            this.EncryptStringHelper(pString, enc, ref len, this.m_Mykey);
        }

        /// <summary>
        /// Builds a DES key block from KeyList and reloads the shared schedule. It then runs
        /// encdec_des over the first llen bytes of pString in place, with enc choosing the
        /// direction.
        /// </summary>
        public void EncryptStringHelper(byte[] pString, bool enc, ref int llen, List<byte> KeyList)
        {
            CEncrypt.DES_cblock dES_cblock = new CEncrypt.DES_cblock();
            dES_cblock.Set(KeyList);
            CEncrypt.DES_set_key(dES_cblock, this.m_pEncrypt.m_schedule);
            this.m_pEncrypt.encdec_des(pString, 0, llen, enc);
        }

        /// <summary>
        /// Decrypts the account through GetUserAccount and appends each byte XORed with 0xFF,
        /// stopping at nNum bytes. GetUserAccount always returns 48 bytes, so with nNum 16 the
        /// padding loop adds nothing. Zero bytes past the account's end become 0xFF.
        /// </summary>
        public void GenDynamicKey(List<byte> lstKey, byte nNum)
        {
            byte[] userAccount = this.GetUserAccount();
            for (int j = 0; j < userAccount.Length; j++)
            {
                if (j >= nNum)
                {
                    break;
                }
                userAccount[j] = (byte) (userAccount[j] ^ 0xff);
                lstKey.Add(userAccount[j]);
            }
            for (int i = 0; i < (nNum - userAccount.Length); i++)
            {
                lstKey.Add(0xff);
            }
        }

        /// <summary>
        /// Decrypts a copy of the stored ciphertext and writes a length byte followed by that many
        /// plaintext bytes into pszPass. For example, a SetPass size of 12 gives m_lenPasswd 6 and
        /// a length of 12. pszPass[0] is then 12 and pszPass[1] to pszPass[12] hold the plaintext,
        /// so pszPass needs at least 13 slots.
        /// </summary>
        public void GetPass(byte[] pszPass)
        {
            if (this.m_nEncryptLen > 0)
            {
                byte[] buffer = new byte[0x41];
                for (int i = 0; i < buffer.Length; i++)
                {
                    buffer[i] = this.m_szEncryptPasswd[i];
                }
                int len = buffer.Length - 1;
                this.EncryptString(buffer, false, ref len);
                byte index = (byte) (this.m_lenPasswd * 2);
                // A length of 33 or more writes nothing, yet the stored password is still cleared
                // below.
                if (index < 0x21)
                {
                    buffer[index] = 0;
                    pszPass[0] = index;
                    for (int j = 1; j < (index + 1); j++)
                    {
                        pszPass[j] = buffer[j - 1];
                    }
                }
                this.ClearUserPass();
            }
        }

        public void GetPassTmp(byte[] pszPass)
        {
        }

        /// <summary>
        /// Works like GetPass, but the length comes straight from m_nEncryptPodLen rather than a
        /// halved-then-doubled count, so odd sizes keep every byte.
        /// </summary>
        public void GetPassPod(byte[] pszPass)
        {
            if (this.m_nEncryptPodLen > 0)
            {
                byte[] buffer = new byte[0x41];
                for (int i = 0; i < buffer.Length; i++)
                {
                    buffer[i] = this.m_szEncryptPassPodwd[i];
                }
                int len = buffer.Length - 1;
                this.EncryptString(buffer, false, ref len);
                byte index = (byte) this.m_nEncryptPodLen;
                if (index < 0x21)
                {
                    buffer[index] = 0;
                    pszPass[0] = index;
                    for (int j = 1; j < (index + 1); j++)
                    {
                        pszPass[j] = buffer[j - 1];
                    }
                }
                this.ClearUserPassPod();
            }
        }

        public void GetPassPodTmp(byte[] pszPass)
        {
        }

        /// <summary>
        /// Copies the stored ciphertext into a new zero-terminated 48-byte buffer and DES-decrypts
        /// m_LenUserAccount bytes of it. Each call returns a separate buffer, which GenDynamicKey
        /// then alters freely.
        /// </summary>
        public byte[] GetUserAccount()
        {
            byte[] buffer = new byte[0x30];
            // Clamps the length to 47 so the terminator at buffer[length] stays inside both
            // arrays.
            if (this.m_LenUserAccount >= this.m_szUserAccount.Length)
            {
                this.m_LenUserAccount = this.m_szUserAccount.Length - 1;
            }
            for (int i = 0; i < this.m_LenUserAccount; i++)
            {
                buffer[i] = (byte) this.m_szUserAccount[i];
            }
            buffer[this.m_LenUserAccount] = 0;
            this.EncryptString(buffer, false, ref this.m_LenUserAccount);
            return buffer;
        }

        /// <summary>
        /// Returns the field itself, so whatever a caller writes into it changes the stored mask.
        /// </summary>
        public char[] GetUserPass()
        {
            return this.m_szPasswd;
        }

        public char[] GetUserPassPod()
        {
            return this.m_szPassPodwd;
        }

        /// <summary>
        /// Works like GetUserAccount for the role name, whose length is clamped to 32 by its
        /// 33-char array.
        /// </summary>
        public byte[] GetUserRoleName()
        {
            byte[] buffer = new byte[0x30];
            if (this.m_lenPlayerName >= this.m_szPlayerName.Length)
            {
                this.m_lenPlayerName = this.m_szPlayerName.Length - 1;
            }
            for (int i = 0; i < this.m_lenPlayerName; i++)
            {
                buffer[i] = (byte) this.m_szPlayerName[i];
            }
            buffer[this.m_lenPlayerName] = 0;
            this.EncryptString(buffer, false, ref this.m_lenPlayerName);
            return buffer;
        }

        public void HexStr(byte[] pszString, int nNum)
        {
        }

        /// <summary>
        /// Treats pszContent as nNum/2 two-byte pairs and writes them back in random order. Each
        /// pair carries its original index i: the low nibble of the second byte becomes i, and the
        /// first byte becomes (b + i) ^ i. For example, pair 3 holding 0x41, 0x6A becomes 0x47,
        /// 0x63. Because the index is four bits wide, the shuffle can be undone only for nNum up to
        /// 32. For odd nNum the last byte comes back as 0.
        /// </summary>
        public void RandPass(byte[] pszContent, byte nNum)
        {
            UnityEngine.Random.seed = Environment.TickCount;
            byte index = 0;
            byte[] buffer = new byte[(nNum + 1)];
            List<byte> list = new List<byte>();
            for (byte i = 0; i < (nNum / 2); i = (byte) (i + 1))
            {
                list.Add(i);
            }
            while (list.Count > 0)
            {
                // Unity's integer Random.Range excludes its upper bound, so pick is always a valid
                // position in list.
                byte pick = (byte) UnityEngine.Random.Range(0, list.Count);
                buffer[index] = pszContent[list[pick] * 2];
                buffer[index + 1] = pszContent[(list[pick] * 2) + 1];
                buffer[index + 1] = (byte) (buffer[index + 1] & 240);
                buffer[index + 1] = (byte) (buffer[index + 1] | list[pick]);
                buffer[index] = (byte) (buffer[index] + list[pick]);
                buffer[index] = (byte) (buffer[index] ^ list[pick]);
                list.RemoveAt(pick);
                index = (byte) (index + 2);
            }
            for (int j = 0; j < nNum; j++)
            {
                pszContent[j] = buffer[j];
            }
        }

        /// <summary>
        /// Copies exactly 16 bytes, so pszip must hold at least 16.
        /// </summary>
        public void SetKeyIP(byte[] pszip)
        {
            for (int i = 0; i < this.szKeyIP.Length; i++)
            {
                this.szKeyIP[i] = pszip[i];
            }
        }

        /// <summary>
        /// Stores the first 65 bytes of pszPass as ciphertext, so pszPass must hold 65 bytes. It
        /// writes size/2 asterisks into the mask, and size/2 must be at most 33.
        /// </summary>
        public void SetPass(byte[] pszPass, byte size)
        {
            this.m_nEncryptLen = size;
            for (int i = 0; i < this.m_szEncryptPasswd.Length; i++)
            {
                this.m_szEncryptPasswd[i] = pszPass[i];
            }
            for (int j = 0; j < (size / 2); j++)
            {
                this.m_szPasswd[j] = '*';
            }
            this.m_lenPasswd = size / 2;
            this.HexStr(this.m_szEncryptPasswd, size);
        }

        /// <summary>
        /// Works like SetPass for the secondary password. No character count is kept, and the
        /// length comes from m_nEncryptPodLen when the password is read back.
        /// </summary>
        public void SetPassPod(byte[] pszPass, byte size)
        {
            this.m_nEncryptPodLen = size;
            for (int i = 0; i < this.m_szEncryptPassPodwd.Length; i++)
            {
                this.m_szEncryptPassPodwd[i] = pszPass[i];
            }
            for (int j = 0; j < (size / 2); j++)
            {
                this.m_szPassPodwd[j] = '*';
            }
            this.HexStr(this.m_szEncryptPassPodwd, 2 * size);
        }

        /// <summary>
        /// Encodes the characters as GB2312 bytes and hands them to the byte overload.
        /// </summary>
        public void SetUserAccount(char[] pszUserID)
        {
            this.SetUserAccount(Encoding.GetEncoding("GB2312").GetBytes(pszUserID));
        }

        /// <summary>
        /// Clamps the account to 47 bytes and zero-terminates it. It widens the bytes to chars,
        /// DES-encrypts the first m_LenUserAccount bytes with m_Mykey, and stores the ciphertext
        /// back as chars.
        /// </summary>
        public void SetUserAccount(byte[] pszUserID)
        {
            this.m_LenUserAccount = pszUserID.Length;
            if (this.m_LenUserAccount >= this.m_szUserAccount.Length)
            {
                this.m_LenUserAccount = this.m_szUserAccount.Length - 1;
            }
            for (int j = 0; j < this.m_LenUserAccount; j++)
            {
                this.m_szUserAccount[j] = (char) pszUserID[j];
            }
            this.m_szUserAccount[this.m_LenUserAccount] = '\0';
            byte[] pString = new byte[this.m_szUserAccount.Length];
            for (int i = 0; i < this.m_szUserAccount.Length; i++)
            {
                pString[i] = (byte) this.m_szUserAccount[i];
            }
            this.EncryptString(pString, true, ref this.m_LenUserAccount);
            for (int k = 0; k < this.m_szUserAccount.Length; k++)
            {
                this.m_szUserAccount[k] = (char) pString[k];
            }
        }

        /// <summary>
        /// Applies the same scheme to the role name, clamped to 32 bytes.
        /// </summary>
        public void SetUserRoleName(byte[] pszName)
        {
            this.m_lenPlayerName = pszName.Length;
            if (this.m_lenPlayerName >= this.m_szPlayerName.Length)
            {
                this.m_lenPlayerName = this.m_szPlayerName.Length - 1;
            }
            for (int j = 0; j < this.m_lenPlayerName; j++)
            {
                this.m_szPlayerName[j] = (char) pszName[j];
            }
            this.m_szPlayerName[this.m_lenPlayerName] = '\0';
            byte[] pString = new byte[this.m_szUserAccount.Length];
            for (int i = 0; i < this.m_szPlayerName.Length; i++)
            {
                pString[i] = (byte) this.m_szPlayerName[i];
            }
            this.EncryptString(pString, true, ref this.m_lenPlayerName);
            for (int k = 0; k < this.m_szPlayerName.Length; k++)
            {
                this.m_szPlayerName[k] = (char) pString[k];
            }
        }

        /// <summary>
        /// Reverses RandPass. For each pair it reads the original index from the low nibble of the
        /// second byte, undoes the XOR and then the addition on the first byte, and puts the pair
        /// back in its slot. For example, 0x47 with index 3 becomes 0x44 and then 0x41. The second
        /// byte keeps the index in place of its old low nibble. pszContent must hold nNum + 1 bytes
        /// for the terminator.
        /// </summary>
        public void UnRandPass(byte[] pszContent, byte nNum)
        {
            byte[] buffer = new byte[(nNum + 1)];
            byte slot = 0;
            for (int i = 0; i < (nNum / 2); i++)
            {
                slot = (byte) (pszContent[(i * 2) + 1] & 15);
                pszContent[i * 2] = (byte) (pszContent[i * 2] ^ slot);
                pszContent[i * 2] = (byte) (pszContent[i * 2] - slot);
                buffer[slot * 2] = pszContent[i * 2];
                buffer[(slot * 2) + 1] = pszContent[(i * 2) + 1];
            }
            buffer[nNum] = 0;
            for (int j = 0; j < nNum; j++)
            {
                pszContent[j] = buffer[j];
            }
            pszContent[nNum] = 0;
        }

        /// <summary>
        /// Rebuilds the same 16-byte key from the current account and RC5-decrypts str in place.
        /// </summary>
        public byte UnDynamicKey(byte[] str, byte nNum)
        {
            byte num = 0;
            List<byte> lstKey = new List<byte>();
            byte[] to = new byte[0x10];
            this.GenDynamicKey(lstKey, 0x10);
            for (int i = 0; (i < lstKey.Count) && (i < to.Length); i++)
            {
                to[i] = lstKey[i];
            }
            UMessage.RC5Decrypt(str, to);
            return num;
        }

        public void UnUseIPEncry(byte[] pszSrc, byte nNum)
        {
        }

        /// <summary>
        /// XORs each of the first iNum bytes with szKeyIP, cycling through the key every 16 bytes,
        /// and then adds 1. For example, byte 17 uses szKeyIP[1]. Undoing this means subtracting 1
        /// and then XORing.
        /// </summary>
        public void UseIPEncry(byte[] pszSrc, int iNum)
        {
            byte length = (byte) this.szKeyIP.Length;
            byte index = 0;
            for (int i = 0; i < iNum; i++)
            {
                pszSrc[i] = (byte) (pszSrc[i] ^ this.szKeyIP[index]);
                pszSrc[i] = (byte) (pszSrc[i] + 1);
                if ((index = (byte) (index + 1)) >= length)
                {
                    index = 0;
                }
            }
        }
    }
}
