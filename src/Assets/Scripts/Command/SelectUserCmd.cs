/*
 * Character-selection protocol: the byParam codes and status flags for this command group,
 * face-based sex and profession helpers, and the messages exchanged while listing, creating,
 * deleting and logging into characters. Every message derives from stSelectUserCmd, which sets
 * byCmd, and each subclass constructor then sets its own byParam. Overridden ToMessage and
 * FromMessage call the base first, so the header is written or read before the payload. The fields
 * then follow in a fixed order that can differ from declaration order. MachineCode is the shared
 * payload type, and the login message writes its 42-byte buff and 16-byte data.
 */
using System;
using Net;

namespace Assets.Scripts.Command
{
    public static class GlobalMembersSelectUserCmd
    {

        /// <summary>
        /// These are the same bit values as the int flags in DefineConstantsSelectUserCmd, typed as
        /// byte here. Combine them with | and test them with &amp;, e.g. (mask &amp; CHARBASE_VIP)
        /// != 0.
        /// </summary>
        public const byte CHARBASE_OK = 1;
        public const byte CHARBASE_FORBID = 2;
        public const byte CHARBASE_VIP = 4;
        public const byte CHARBASE_FORBID_NAME = 8;
        public const byte CHARBASE_FORBID_IMG = 16;
        public const byte CHARBASE_FORBID_IMG2 = 32;
        public const byte MACHINE_CODE_SIZE = 16;
        public const byte MACHINE_CODE_STRSIZE = 32;
        /// <summary>
        /// Sizes stUserInfoUserCmd.charInfo, and its FromMessage reads exactly that many
        /// SelectUserInfo records, so changing it changes the expected message length.
        /// </summary>
        public const ushort MAX_CHARINFO = 2;
        /// <summary>
        /// Sub-command codes 1 to 21 run consecutively, and each one is assigned to exactly one
        /// message class's byParam below.
        /// </summary>
        public const byte USERINFO_SELECT_USERCMD_PARA = 1;
        public const byte CREATE_SELECT_USERCMD_PARA = 2;
        public const byte LOGIN_SELECT_USERCMD_PARA = 3;
        public const byte DELETE_SELECT_USERCMD_PARA = 4;
        public const byte CHECKNAME_SELECT_USERCMD_PARA = 5;
        public const byte RETURN_DELETE_SELECT_USERCMD_PARA = 6;
        public const byte REQUEST_COUNTRY_SELECT_USERCMD_PARA = 7;
        public const byte DELETE_ERROR_SELECT_USERCMD_PARA = 8;
        public const byte REQ_SECPASSWORD_SELECT_USERCMD_PARA = 9;
        public const byte RET_SECPASSWORD_SELECT_USERCMD_PARA = 10;
        public const byte LAST_LOGIN_INFO_SELECT_USERCMD_PARA = 11;
        public const byte SAFE_NOTIFY_SELECT_USERCMD_PARA = 12;
        public const byte REFRESH_IMAGEVERIFY_USERCMD_PARA = 13;
        public const byte REQUEST_CLIENT_SELECT_PARA = 14;
        public const byte VALID_PROMOTE_CODE_PARA = 15;
        public const byte RETURN_VALID_PROMOTE_PARA = 16;
        public const byte GET_PROMOTE_START_PARA = 17;
        public const byte CHECK_NAME_REPEAT_PARA = 18;
        public const byte ROLE_CREATED_SUCCESS = 19;
        public const byte NOTIFY_PCA_POINT_FULL_USER_CMD = 20;
        public const byte NOTIFY_BLOG_PHOTO_SHOW_PARA = 21;
        /// <summary>
        /// Only the lowest bit decides, and odd faces are male. For example, face 3 gives 3 &amp; 1
        /// = 1 and true, while face 4 gives 0 and false. A negative int such as -1 also has that
        /// bit set.
        /// </summary>
        public static bool IsMaleFace(int face)
        {
            return (face & 1) == 1;
        }
        /// <summary>
        /// Exact complement of IsMaleFace, so every even value, including 0, counts as female.
        /// </summary>
        public static bool IsFemaleFace(int face)
        {
            return !IsMaleFace(face);
        }
        /// <summary>
        /// Only two results are possible: odd faces map to PROFESSION_1 and even faces to
        /// PROFESSION_2, e.g. face 7 gives PROFESSION_1.
        /// </summary>
        public static Profession getCharTypeByFace(int face)
        {
            if (IsMaleFace(face))
            {
                return Profession.PROFESSION_1;
            }
            return Profession.PROFESSION_2;
        }
    };

    public class stSelectUserCmd : stNullUserCmd
    {
        /// <summary>
        /// In C# the base-class constructor runs before a subclass's, so byCmd is set here first
        /// and each subclass then only assigns byParam.
        /// </summary>
        public stSelectUserCmd()
        {
            byCmd = GlobalMembersCommand.SELECT_USERCMD;
        }
    };


    public class SelectUserInfo
    {
        public uint id;
        public ushort type;
        public ushort level;
        public uint mapid;
        public ushort country;
        public ushort face;
        public uint bitmask;
        public ulong forbidTime;
        public uint zone_state;
        public uint target_zone;
        public uint round;
        public uint icqmask;
        public uint createtime;
        public byte[] name = new byte[33];
        public byte[] mapName = new byte[33];
        public byte[] countryName = new byte[33];
        public byte travel;
        public uint change_zone_type;
        public uint merge_zoneid;
        public uint weaponid;
        public uint bootid;
        public uint casqueid;
        public uint dressid;
        public uint shoulderid;

        /// <summary>
        /// Reads in wire order, which differs from the field declaration order: name follows id,
        /// mapName follows mapid, and countryName follows face. The three strings are read into the
        /// existing 33-byte arrays passed to ReadBytes. Each read consumes the next bytes of the
        /// message, so inserting, removing or retyping any step shifts every later field.
        /// </summary>
        public void FromMessage(UMessage message)
        {
            id = message.ReadUInt32();
            message.ReadBytes(name);
            type = message.ReadUInt16();
            level = message.ReadUInt16();
            mapid = message.ReadUInt32();
            message.ReadBytes(mapName);
            country = message.ReadUInt16();
            face = message.ReadUInt16();
            message.ReadBytes(countryName);
            bitmask = message.ReadUInt32();
            forbidTime = message.ReadUInt64();
            zone_state = message.ReadUInt32();
            target_zone = message.ReadUInt32();
            round = message.ReadUInt32();
            icqmask = message.ReadUInt32();
            createtime = message.ReadUInt32();
            travel = message.ReadByte();
            change_zone_type = message.ReadUInt32();
            merge_zoneid = message.ReadUInt32();
            weaponid = message.ReadUInt32();
            bootid = message.ReadUInt32();
            casqueid = message.ReadUInt32();
            dressid = message.ReadUInt32();
            shoulderid = message.ReadUInt32();
        }
    };

    /// <summary>
    /// Holds a 16-byte data code plus a private 42-byte buff. IsNull and the comparison operators
    /// look only at data, while copying and ToMessage handle both arrays.
    /// </summary>
    public class MachineCode
    {
        private byte[] buff = new byte[42];
        public byte[] data = new byte[16];

        public MachineCode()
        {

        }
        /// <summary>
        /// Copies element by element into this instance's own arrays, so the copy does not share
        /// storage with rhs. rhs must be non-null, and its arrays must be at least as long as
        /// these.
        /// </summary>
        public MachineCode(MachineCode rhs)
        {
            System.Array.Copy(rhs.data, data, data.Length);
            System.Array.Copy(rhs.buff, buff, buff.Length);
        }
        /// <summary>
        /// Does the same copy as the copy constructor, but into an existing instance, and returns
        /// this so calls can be chained.
        /// </summary>
        public MachineCode CopyFrom(MachineCode rhs)
        {
            System.Array.Copy(rhs.data, data, data.Length);
            System.Array.Copy(rhs.buff, buff, buff.Length);
            return this;
        }

        /// <summary>
        /// True only when all 16 data bytes are zero; bytes are unsigned, so &gt; 0 is the same
        /// test as != 0. buff is not inspected.
        /// </summary>
        public bool IsNull()
        {
            for (int i = 0; i < 16; i++)
            {
                if (data[i] > 0)
                {
                    return false;
                }
            }
            return true;

        }
        /// <summary>
        /// Writes buff before data with no length prefix, 42 + 16 = 58 bytes in total, so the
        /// reader must know both sizes.
        /// </summary>
        public void ToMessage(UMessage message)
        {
            message.WriteBytesWithoutLength(buff);
            message.WriteBytesWithoutLength(data);
        }
        /// <summary>
        /// Compares data lexicographically, and the first differing byte decides. For example, with
        /// equal data[0] and data[1] of 3 versus 7 the result is true. Equal codes give false, and
        /// buff is ignored.
        /// </summary>
        public static bool operator <(MachineCode ImpliedObject, MachineCode rhs)
        {
            for (int i = 0; i < 16; i++)
            {
                if (ImpliedObject.data[i] != rhs.data[i])
                {
                    return ImpliedObject.data[i] < rhs.data[i];
                }
            }
            return false;
        }
        /// <summary>
        /// Defined by swapping the operands of &lt;, since C# requires the two operators to be
        /// declared as a pair. With no == overload, equality of two instances is still by
        /// reference.
        /// </summary>
        public static bool operator >(MachineCode ImpliedObject, MachineCode rhs)
        {
            return rhs < ImpliedObject;
        }

    };

    //! 用户角色信息
    public class stUserInfoUserCmd : stSelectUserCmd
    {
        public byte machinecode_algorithm;
        public uint size;
        /// <summary>
        /// Both slots start null. FromMessage creates a SelectUserInfo for any empty slot and
        /// reuses existing ones, overwriting their fields.
        /// </summary>
        public SelectUserInfo[] charInfo = new SelectUserInfo[GlobalMembersSelectUserCmd.MAX_CHARINFO];
        public byte[] data = new byte[0];

        public stUserInfoUserCmd()
        {
            byParam = GlobalMembersSelectUserCmd.USERINFO_SELECT_USERCMD_PARA;
            size = 0;
            machinecode_algorithm = 0;
        }

        /// <summary>
        /// After the header come one algorithm byte and exactly charInfo.Length character records,
        /// with no count before them. A uint size and that many raw bytes follow. When size is 0,
        /// data is left as it was, which is the empty array on a new instance.
        /// </summary>
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            machinecode_algorithm = message.ReadByte();
            if (charInfo != null)
            {
                for (int i = 0; i < charInfo.Length; i++)
                {
                    if (charInfo[i] == null)
                    {
                        charInfo[i] = new SelectUserInfo();
                    }
                    charInfo[i].FromMessage(message);
                }
            }
            size = message.ReadUInt32();
            if (size > 0)
            {
                data = message.ReadBytes((int)size);
            }
        }
    }

    //! 创建角色命令
    public class stCreateSelectUserCmd : stSelectUserCmd
    {
        public ushort charType;
        public byte byHairType;
        public uint byRGB;
        public ushort country;
        public ushort five;
        public ushort suitType;
        public uint weaponid;
        public uint bootid;
        public uint casqueid;
        public uint dressid;
        public uint shoulderid;
        public uint wingid;
        public int x1;
        public int y1;
        public int x2;
        public int y2;
        public byte[] strUserName = new byte[32];

        public stCreateSelectUserCmd()
        {
            byParam = GlobalMembersSelectUserCmd.CREATE_SELECT_USERCMD_PARA;
            charType = 0;
            byHairType = 0;
            byRGB = 0;
            country = 0;
            five = 0;
            suitType = 0;
            weaponid = 0;
            bootid = 0;
            casqueid = 0;
            dressid = 0;
            shoulderid = 0;
            wingid = 0;
            x1 = 0;
            y1 = 0;
            x2 = 0;
            y2 = 0;
        }
        /// <summary>
        /// The wire order starts with the 32-byte name even though it is declared last. The
        /// remaining fields follow in declaration order, and the four ints x1 to y2 close the
        /// message.
        /// </summary>
        public override void ToMessage(UMessage message)
        {
            base.ToMessage(message);
            message.WriteBytesWithoutLength(strUserName);
            message.WriteUInt16(charType);
            message.WriteByte(byHairType);
            message.WriteUInt32(byRGB);
            message.WriteUInt16(country);
            message.WriteUInt16(five);
            message.WriteUInt16(suitType);
            message.WriteUInt32(weaponid);
            message.WriteUInt32(bootid);
            message.WriteUInt32(casqueid);
            message.WriteUInt32(dressid);
            message.WriteUInt32(shoulderid);
            message.WriteUInt32(wingid);
            message.WriteInt32(x1);
            message.WriteInt32(y1);
            message.WriteInt32(x2);
            message.WriteInt32(y2);
        }
    };

    //! 登陆游戏
    public class stLoginSelectUserCmd : stSelectUserCmd
    {
        public uint charNo;
        public int x1;
        public int y1;
        public int x2;
        public int y2;

        /// <summary>
        /// A fresh zeroed MachineCode, so IsNull is true until a code is copied in with CopyFrom;
        /// neither constructor touches it.
        /// </summary>
        public MachineCode machine_code = new MachineCode();

        public stLoginSelectUserCmd()
        {
            byParam = GlobalMembersSelectUserCmd.LOGIN_SELECT_USERCMD_PARA;
            charNo = 0;
            x1 = 0;
            y1 = 0;
            x2 = 0;
            y2 = 0;
        }
        /// <summary>
        /// Sets the same byParam as the parameterless constructor, along with the character number
        /// and the four coordinates.
        /// </summary>
        public stLoginSelectUserCmd(uint _charNo, int _x1, int _y1, int _x2, int _y2)
        {
            byParam = GlobalMembersSelectUserCmd.LOGIN_SELECT_USERCMD_PARA;
            charNo = _charNo;
            x1 = _x1;
            y1 = _y1;
            x2 = _x2;
            y2 = _y2;
        }

        /// <summary>
        /// Writes charNo and the four coordinates, then the 58 machine-code bytes. The code is
        /// written as it stands, whether it is zeroed or not.
        /// </summary>
        public override void ToMessage(UMessage message)
        {
            base.ToMessage(message);
            message.WriteUInt32(charNo);
            message.WriteInt32(x1);
            message.WriteInt32(y1);
            message.WriteInt32(x2);
            message.WriteInt32(y2);
            machine_code.ToMessage(message);
        }
    };

    //! 删除角色命令
    public class stDeleteSelectUserCmd : stSelectUserCmd
    {
        public uint charNo;

        public byte[] numPassword = new byte[32];

        public stDeleteSelectUserCmd()
        {
            byParam = GlobalMembersSelectUserCmd.DELETE_SELECT_USERCMD_PARA;
        }
    };

    //角色检测
    public class stCheckNameSelectUserCmd : stSelectUserCmd
    {
        public byte err_code;
        public ushort count;
        /// <summary>
        /// Stays null until FromMessage reads a nonzero count; each entry is then a 32-byte buffer.
        /// </summary>
        public byte[][] names;
        public byte[] username = new byte[32];

        public stCheckNameSelectUserCmd()
        {
            byParam = GlobalMembersSelectUserCmd.CHECKNAME_SELECT_USERCMD_PARA;
            err_code = 0;
        }

        /// <summary>
        /// count is written as stored, but the loop writes every element of names, so the caller
        /// has to keep count equal to names.Length. With count 0 or names null, only the count goes
        /// out.
        /// </summary>
        public override void ToMessage(UMessage message)
        {
            base.ToMessage(message);
            message.WriteBytesWithoutLength(username);
            message.WriteByte(err_code);
            message.WriteUInt16(count);
            if (count > 0 && names != null)
            {
                for (int i = 0; i < names.Length; i++)
                {
                    message.WriteBytesWithoutLength(names[i]);
                }
            }
        }
        /// <summary>
        /// Allocates count fresh 32-byte buffers and reads them in turn, e.g. count 3 reads 96
        /// bytes of names. When count is 0, names keeps whatever it held before, which is null on a
        /// new instance.
        /// </summary>
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            message.ReadBytes(username);
            err_code = message.ReadByte();
            count = message.ReadUInt16();
            if (count > 0)
            {
                names = new byte[count][];
                for (int i = 0; i < names.Length; i++)
                {
                    names[i] = new byte[32];
                    message.ReadBytes(names[i]);
                }
            }
           
        }
    };

    //返回角色恢复
    public class stReturnDeleteSelectUserCmd : stSelectUserCmd
    {
        public byte err_code;
        public byte[] name = new byte[32];

        public stReturnDeleteSelectUserCmd()
        {
            byParam = GlobalMembersSelectUserCmd.RETURN_DELETE_SELECT_USERCMD_PARA;
            err_code = 0;
        }
    };

    //!<客户端请求国家数据

    public class stRequestSelectUserCmd : stSelectUserCmd
    {
        public stRequestSelectUserCmd()
        {
            byParam = GlobalMembersSelectUserCmd.REQUEST_COUNTRY_SELECT_USERCMD_PARA;
        }
    };

    //删除角色异常恢复
    public class stDeleteErrorSelectUserCmd : stSelectUserCmd
    {

        public stDeleteErrorSelectUserCmd()
        {
            byParam = GlobalMembersSelectUserCmd.DELETE_ERROR_SELECT_USERCMD_PARA;
        }
    };

    //请求二级密码状态
    public class stReqSecPasswordSelectUserCmd : stSelectUserCmd
    {
        public byte param;

        public stReqSecPasswordSelectUserCmd()
        {
            byParam = GlobalMembersSelectUserCmd.REQ_SECPASSWORD_SELECT_USERCMD_PARA;
            param = 0;
        }
    };

    //返回二级密码状态
    public class stRetSecPasswordSelectUserCmd : stSelectUserCmd
    {
        /// <summary>
        /// Sized by MACHINE_CODE_SIZE, so it is 16 bytes and follows that constant.
        /// </summary>
        public byte[] passwd2 = new byte[GlobalMembersSelectUserCmd.MACHINE_CODE_SIZE];

        public stRetSecPasswordSelectUserCmd()
        {
            byParam = GlobalMembersSelectUserCmd.RET_SECPASSWORD_SELECT_USERCMD_PARA;
        }
    };

    //返回玩家上次登录信息
    public class stLastLoginInfoSelectUserCmd : stSelectUserCmd
    {
        public uint lastIP;
        public uint offLineTime;

        public stLastLoginInfoSelectUserCmd()
        {
            byParam = GlobalMembersSelectUserCmd.LAST_LOGIN_INFO_SELECT_USERCMD_PARA;
            lastIP = offLineTime = 0;
        }
        /// <summary>
        /// Reads two uints after the header, lastIP then offLineTime; swapping the two lines would
        /// swap the values.
        /// </summary>
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            lastIP = message.ReadUInt32();
            offLineTime = message.ReadUInt32();
        }
    };

    //账号安全提示信息
    public class stSafeNotifySelectUserCmd : stSelectUserCmd
    {

        public stSafeNotifySelectUserCmd()
        {
            byParam = GlobalMembersSelectUserCmd.SAFE_NOTIFY_SELECT_USERCMD_PARA;
        }
    };

    //验证码图片刷新
    public class stRefreshImageVerifyUserCmd : stSelectUserCmd
    {

        public stRefreshImageVerifyUserCmd()
        {
            byParam = GlobalMembersSelectUserCmd.REFRESH_IMAGEVERIFY_USERCMD_PARA;
        }
    };

    //客户端请求
    public class stRequestClientSelect : stSelectUserCmd
    {
        public uint dwTempID;
        public byte byAnswer;
        public byte byModel;
        public uint dwSize;
        /// <summary>
        /// Starts empty. dwSize is a separate field and is not derived from text.Length.
        /// </summary>
        public byte[] text = new byte[0];

        public stRequestClientSelect()
        {
            byParam = GlobalMembersSelectUserCmd.REQUEST_CLIENT_SELECT_PARA;
            dwTempID = 0;
            byAnswer = 0;
            byModel = 0;
            dwSize = 0;
        }
    };

    //!客户端重发验证激活码
    public class stValidPromoteCodeCmd : stSelectUserCmd
    {
        public byte[] code = new byte[100];//!< 存储激活码
        public stValidPromoteCodeCmd()
        {
            byParam = GlobalMembersSelectUserCmd.VALID_PROMOTE_CODE_PARA;
        }
    };

    //!返回验证激活码命令
    public class stReturnValidPromoteCmd : stSelectUserCmd
    {
        public uint ret; 				//!<0－失败 1－成功 2－是第三方正常 3-没有输入激活码

        public stReturnValidPromoteCmd()
        {
            byParam = GlobalMembersSelectUserCmd.RETURN_VALID_PROMOTE_PARA;
            ret = 0;
        }
    };

    //!进度条已走50%命令
    public class stGetPromoteStartCmd : stSelectUserCmd
    {
        public byte start;				//!<0－进度条已走了一半 1－返回再次检测

        public stGetPromoteStartCmd()
        {
            byParam = GlobalMembersSelectUserCmd.GET_PROMOTE_START_PARA;
            start = 0;
        }
    };

    //!检测角色名存在
    public class stCheckNameRepeatCmd : stSelectUserCmd
    {
        public byte repeat;
        public byte[] name = new byte[32];				//!<0－ 名字输入ok 1－角色名已经存在

        public stCheckNameRepeatCmd()
        {
            byParam = GlobalMembersSelectUserCmd.CHECK_NAME_REPEAT_PARA;
            repeat = 0;

        }
    };

    //!角色创建完成
    public class stRoleCreatedSuccessCmd : stSelectUserCmd
    {
        public stRoleCreatedSuccessCmd()
        {
            byParam = GlobalMembersSelectUserCmd.ROLE_CREATED_SUCCESS;
        }
    };

    //!notify client pca point is full
    public class stNotifyPcaPointFullUserCmd : stSelectUserCmd
    {
        public stNotifyPcaPointFullUserCmd()
        {
            byParam = GlobalMembersSelectUserCmd.NOTIFY_PCA_POINT_FULL_USER_CMD;
        }
    };

    //!try to notify client send picture to blog
    public class stNotifyBlogPhotoShowCmd : stSelectUserCmd
    {
        public byte show;  // 1:send picture to blog

        public stNotifyBlogPhotoShowCmd()
        {
            byParam = GlobalMembersSelectUserCmd.NOTIFY_BLOG_PHOTO_SHOW_PARA;
            show = 0;
        }

        /// <summary>
        /// Reads one byte after the header into show, and the value is stored without any range
        /// check.
        /// </summary>
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            show = message.ReadByte();

        }
    };
}
