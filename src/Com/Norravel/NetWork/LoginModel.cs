/*
 * Holds the fields of one login session as plain public values with no logic of their own: the
 * gateway identity and endpoint, the key for gateway traffic, the credentials, game and zone
 * numbers, the account, the first-server endpoint, an optional passport command and a relogin
 * flag.
 */
using Assets.Scripts.Command;

namespace Com.Norravel.NetWork
{
    public class LoginModel
    {
        public uint gatewayUserId = 0;
        public uint gatewayTempId = 0;
        public string gateWayIp;
        public ushort gateWayPort;
        public byte[] key;                          //与gate通讯密文
        public uint state = 0;                      //loginGate返回的state
        public LoginType loginType;
        public string uuid;
        public string pwd;
        public ushort game;
        public ushort zone;
        public ushort userType = 0;          //正常玩家为0，1为输入器用户； 0x100为调试用户 
        public string account;                      //玩家帐号（通行证）
        public string FirServerIp;
        public int FirServerPort;
        public stJpegPassportUserCmd jpegPassport = null;        //通行证jpegPassport扫描二维码方式使用
        public bool relogin = false;
        public string lastActor;

    }
}
