/*
 * Holds a second, public set of password and secondary-password buffers in a singleton: a 65-byte
 * ciphertext plus a 33-char display copy, each with two lengths.
 */
namespace Assets.Scripts.NewGame
{
    public class CGameApplication : Singleton<CGameApplication>
    {
        /// <summary>
        /// 密码字符的有效长度
        /// </summary>
        public int m_lenPasswd;
        public byte[] m_szEncryptPasswd = new byte[0x41];
        public char[] m_szPasswd = new char[0x21];
        /// <summary>
        /// 密码加密的有效长度
        /// </summary>
        public int m_nEncryptLen;
        /// <summary>
        /// 副密码字符的有效长度
        /// </summary>
        public int m_lenPassPodwd;
        public byte[] m_szEncryptPassPodwd = new byte[0x41];
        public char[] m_szPassPodwd = new char[0x21];
        /// <summary>
        /// 副密码加密的有效长度
        /// </summary>
        public int m_nEncryptPodLen;

        /// <summary>
        /// Zeroes the main password buffers and lengths; the secondary-password fields are left as
        /// they are.
        /// </summary>
        public void ClearPass()
        {
            this.m_lenPasswd = 0;
            this.m_nEncryptLen = 0;
            for (int i = 0; i < this.m_szEncryptPasswd.Length; i++)
            {
                this.m_szEncryptPasswd[i] = 0;
            }
            for (int j = 0; j < this.m_szPasswd.Length; j++)
            {
                this.m_szPasswd[j] = '\0';
            }
        }
    }
}
