/*
 * Integer constants for the relation and select-user commands. The CHARBASE values are single bits
 * meant to be combined. The machine-code string size is derived from the byte size.
 */
namespace Assets.Scripts.Command
{
    internal sealed class DefineConstantsRelationUserCmd
    {
        public const int UNMARRY_PARA = 5;
        public const int ENEMY_LIST_PARA = 6;
        public const int REQ_ENEMY_LIST_PARA = 7;
        public const int RELATION_ONLINE_PARA = 8;
        //申请好友祝福
        public const int REQUEST_FRIEND_BLESS_PARA = 9;
        public const int MAXSIBLINGMEMBER = 6;
    }

    /// <summary>
    /// Each CHARBASE flag is a distinct bit, so 0x0002 | 0x0008 = 0x000A marks a status with both
    /// FORBID and FORBID_NAME set.
    /// </summary>
    internal sealed class DefineConstantsSelectUserCmd
    {
        //! 定义角色的状态
        public const int CHARBASE_OK = 0x0001;	//!<正常

        public const int CHARBASE_FORBID = 0x0002;	//!<冻结

        public const int CHARBASE_VIP = 0x0004;   //!<VIP会员
        public const int CHARBASE_FORBID_NAME = 0x0008;//!<冻结角色名命名权限
        public const int CHARBASE_FORBID_IMG = 0x0010;  //!<冻结角色头像权限
        public const int CHARBASE_FORBID_IMG2 = 0x0020;  //!<冻结头像框权限（用于暂时交换头像）
        //! 角色机器码大小
        public const int MACHINE_CODE_SIZE = 16;
        /// <summary>
        /// Derived as 16 * 2 = 32, so it follows any change to MACHINE_CODE_SIZE.
        /// </summary>
        public const int MACHINE_CODE_STRSIZE = MACHINE_CODE_SIZE * 2;
    }
}
