/*
 * Defines the relation command family: message classes that carry the relation command byte plus a
 * per-class sub-parameter byte. Each command class derives from stRelationUserCmd, so the command
 * byte is set before its own constructor assigns byParam. Only the relation list command has
 * parsing code. Its FromMessage lets the base class read first, then reads a 16-bit count and
 * builds that many stRelation records, and each record reads its own fields in sequence from the
 * same UMessage. The other classes declare fixed-size byte buffers, counters and starting values,
 * and hold no logic of their own.
 */
using System;
using System.Text;
using Net;
namespace Assets.Scripts.Command
{
    public class stRelationUserCmd : stNullUserCmd
    {
        /// <summary>
        /// C# runs this constructor before any derived constructor body, so a subclass that assigns
        /// byParam ends up carrying both RELATION_USERCMD and its own sub-parameter.
        /// </summary>
        public stRelationUserCmd()
        {
            // 关系数据操作指令
            this.byCmd = GlobalMembersCommand.RELATION_USERCMD;
        }
    }

    // 关系数据客户端->服务器  	请求记录关系列表
    public class stRelation
    {
        /// <summary>
        /// The declaration order is not the wire order: FromMessage reads name directly after id
        /// and type only after name. Parsing follows FromMessage, so that method is what must match
        /// the sender's layout.
        /// </summary>
        public uint id;
        public byte type;
        public ushort level;
        public ushort user_level;
        public byte online;
        public ushort occupation;
        public uint exploit;//功勋
        public uint country;//国家
        public uint groupID;

        /// <summary>
        /// The length of each of these arrays is part of the record format, because FromMessage
        /// passes the existing array to ReadBytes as its target. Resizing one changes how many
        /// bytes are consumed and shifts every later field.
        /// </summary>
        public byte[] name = new byte[32];
        public byte[] unionName = new byte[32];
        public uint setting;
        /// <summary>
        /// These two raw bytes are stored as read and not decoded in this class.
        /// </summary>
        public byte[] active_time = new byte[2];
        public byte[] remarks = new byte[21];
        public uint gamezone_id;    // 大区ID
        public byte oldFriendLevel; // 老玩家等级

        /// <summary>
        /// Builds a short debug string from id, type, user_level and name only. Casting type to
        /// RELATION_TYPE prints the enum member's name when the value matches one, and the plain
        /// number when it doesn't.
        /// </summary>
        public String Des()
        {
            string Str = "Relation:";

            // The whole 32-byte name buffer is decoded with the GB2312 code page. Zero padding
            // after a shorter name therefore stays in the string as NUL characters.
            Str +=
            ("id =" + id+
            ";type=" + ((RELATION_TYPE)type) +
            "; user_level=" + user_level +
            ";name =" + (Encoding.GetEncoding("GB2312").GetString(this.name)));

            return Str;
        }

        /// <summary>
        /// Fills this record from the message's current position, one field after another, with no
        /// length prefix. If each ReadBytes fills its buffer, one record takes
        /// 4+32+1+2+2+1+2+4+4+32+4+2+4+21+4+1 = 120 bytes. A list of records relies on each one
        /// consuming exactly that amount before the next begins.
        /// </summary>
        public void FromMessage(UMessage message)
        {	
            id=message.ReadUInt32();	// 用户id
            // Reads into the array allocated by the field initializer, so the buffer keeps its
            // 32-byte length whatever name arrives.
            message.ReadBytes(name);	// 用户名
            type=message.ReadByte();	// 关系类型
            level=message.ReadUInt16();	// 用户等级
            user_level=message.ReadUInt16();	// 用户转数
            online=message.ReadByte();	// 是否在线
            occupation=message.ReadUInt16();	// 用户职业
            exploit=message.ReadUInt32();	// 用户功勋
            country=message.ReadUInt32();	// 用户国家
            message.ReadBytes(unionName);	// 用户所属联盟名字
            groupID=message.ReadUInt32();
            message.ReadBytes(active_time);	// 用户上次在线时间
            setting=message.ReadUInt32();
            // remarks uses 21 bytes, unlike the 32-byte name buffers, and its place between
            // setting and gamezone_id is fixed by this read order.
            message.ReadBytes(remarks);
            gamezone_id = message.ReadUInt32();
            // This is the last field of the record. Reading anything more here would pull bytes
            // that belong to the next record in a list.
            oldFriendLevel = message.ReadByte();
        }
    }
    //自己的关系列表	
    public class stSendRelationListCmd : stRelationUserCmd
    {
        /// <summary>
        /// After FromMessage this matches member.Length whenever the count was above zero.
        /// </summary>
        public ushort size;	// 关系列表大小
        /// <summary>
        /// Starts as an empty array rather than null, so code can loop over member even before any
        /// message has been parsed.
        /// </summary>
        public stRelation[] member = new stRelation[0];	// 关系列表

        public stSendRelationListCmd() {
            // 自己的关系列表	
            this.byParam = GlobalMembersRelationUserCmd.RELATION_SEND_RELATIONLIST_PARA;
            this.size = 0;
        }
        /// <summary>
        /// Parses the list reply: the base fields come first, then a 16-bit count, then that many
        /// back-to-back stRelation records.
        /// </summary>
        public override void FromMessage(UMessage message)
        {
            // The base read must come first so the reader sits just past the base command's data
            // when the count is read. Swapping these two lines would misread every later field.
            base.FromMessage(message);
            this.size = message.ReadUInt16();	// 关系列表大小
            // When the count is 0, member is left as it was. For a new instance that is the empty
            // array from its initializer.
            if (size > 0)
            {
                // Example: a count of 3 allocates three slots, and the loop reads three
                // consecutive records, about 360 bytes at 120 bytes each.
                member = new stRelation[this.size];
                for (int i = 0;i<member.Length;i++)
                {
                    // A new array of class type starts with null slots, so each record has to be
                    // created before FromMessage can fill it.
                    member[i] = new stRelation();
                    member[i].FromMessage(message);
                }

            }
        }
    };

    // c->s 同步关系状态
    public class stRelationStatusCmd : stRelationUserCmd
    {
        public uint id;
        public byte type;
       
        public ushort occupation;
        public ushort user_level;
        public ushort face;
        public ushort level;
        public byte byState;
        public uint exploit;
        public uint country;
        public byte isGivePresent;//是否赠送的是礼物 为true时赠送
        public uint setting;

        public byte[] name = new byte[32];
        public byte[] remarks = new byte[21];
        public byte[] unionName = new byte[32];	// 用户所属联盟名字

        /// <summary>
        /// Fields not assigned here, such as type, level and byState, still start at zero by C#
        /// default, as do the byte arrays' contents.
        /// </summary>
        public stRelationStatusCmd() {

            this.byParam = GlobalMembersRelationUserCmd.RELATION_STATUS_PARA;
            this.id = 0;         
            this.user_level=0;
            this.occupation=0;
            this.face=0;
            this.exploit = 0;
            this.country = 0;
            this.isGivePresent = 0;
            this.setting = 0;
        }
    };


    //结婚状态
    public class stMarryStatusCheckCmd : stRelationUserCmd 
    {
        public byte byStep;

        public stMarryStatusCheckCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.MARRY_STATUS_CHECK_PARA;
            
        }
    };

    // 离婚操作 c->s
    // s->c 离婚成功信息操作
    public class stUnmarryCmd : stRelationUserCmd 
    {
        public stUnmarryCmd()
        {
            // The sub-parameter here is the literal 5 rather than a named constant. Changing it
            // changes which message this class stands for.
            this.byParam = 5;
        }
    };

    // 添加仇人列表
    public class stEnemyListCmd : stRelationUserCmd
    {
        public ushort count;
        /// <summary>
        /// Starts empty. Nothing in this class ties count to list.Length, so the two have to be
        /// kept in step by whoever fills them.
        /// </summary>
        public EnemyInfo[] list = new EnemyInfo[0];
        public stEnemyListCmd()
        {
            // The constant is narrowed to a byte by an explicit cast before it is stored in
            // byParam.
            this.byParam = (byte)DefineConstantsRelationUserCmd.ENEMY_LIST_PARA;
            this.count = 0;
            
        }

        /// <summary>
        /// Each enemy entry is two fixed 32-byte buffers and carries no numeric id.
        /// </summary>
        public class EnemyInfo
        {
            public byte[] enemyName = new byte[32];	// 名字
            public byte[] countryName = new byte[32];
        }
    };

    // 请求仇人列表
    public class stReqEnemyListCmd : stRelationUserCmd
    {
        public stReqEnemyListCmd()
        {
            this.byParam = (byte)DefineConstantsRelationUserCmd.REQ_ENEMY_LIST_PARA;
          
        }
    }

    // 签名 c->s
    // s->c 下线状态
    public class stRelationOnlineCmd : stRelationUserCmd 
    {
        /// <summary>
        /// desc is a fixed 64-byte buffer, twice the size of the name buffers in this file.
        /// </summary>
        public byte[] desc = new byte[64];

        public stRelationOnlineCmd()
        {
            this.byParam = (byte)DefineConstantsRelationUserCmd.RELATION_ONLINE_PARA;

        }
    };


    // 请求祝福婚礼
    public class stRequestFriendBlessCmd : stRelationUserCmd 
    {
        public uint countryID;
        public uint level;
        public uint userID;
        public byte[] name = new byte[32];
        /// <summary>
        /// Five uint slots, all zero until filled.
        /// </summary>
        public uint[]  explist = new uint[5];
        public bool round;

        public stRequestFriendBlessCmd()
        {
            this.byParam = (byte)DefineConstantsRelationUserCmd.REQUEST_FRIEND_BLESS_PARA;
            this.countryID = 0;
            this.level = 0;
            this.userID = 0;
            this.round = false;
        }
    };

    // 返回祝福
    public class stReturnFriendBlessCmd : stRelationUserCmd 
    {
        public uint money;
        public uint userID;
        public byte[] name = new byte[32];
        /// <summary>
        /// blesswords reserves 256 bytes, the largest text buffer in this file.
        /// </summary>
        public byte[] blesswords = new byte[256];

        public stReturnFriendBlessCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.RETURN_FRIEND_BLESS_PARA;
            this.money = 0;
            this.userID = 0;
        }
    };

    // 联盟分组  
    public class stRelationGroup
    {
	    public uint groupID;
	    /// <summary>
	    /// This group name is 32 bytes, while the create, remove and rename group commands below
	    /// use 33-byte names. Copying between them has to allow for that one-byte difference.
	    /// </summary>
	    public byte[] groupName=new byte[32];
        public stRelationGroup()
        {
            this.groupID = 0;           
        }
    };


    // S->C发送所有自已创建的分组信息
    public class stSendAllRelationGroupCmd :stRelationUserCmd
    {
        /// <summary>
        /// size is a uint here, while stSendRelationListCmd counts its entries with a ushort.
        /// </summary>
        public uint size;// 联合关系列表大小
        public stRelationGroup[] list = new stRelationGroup[0];	// 联盟列表

        public stSendAllRelationGroupCmd()
        {
    
            this.byParam = GlobalMembersRelationUserCmd.SEND_ALL_RELATION_GROUP_PARA_S;
            size = 0;
        }

    };


    // C->S请求创建好友分组
    public class stAddRelationGroupCmd:stRelationUserCmd
    {
	    public uint groupID;
	    /// <summary>
	    /// 33 bytes, one more than the name in stRelationGroup.
	    /// </summary>
	    public byte[] groupName=new byte[33];//新分组名字

        public stAddRelationGroupCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.ADD_RELATION_GROUP_PARA_CS;
            this.groupID = 0;
        }
    };
    // C->S请求
    public class stRemoveRelationGroupCmd : stRelationUserCmd
    {
        public uint groupID;
        public byte[] groupName = new byte[33];

        public stRemoveRelationGroupCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.REMOVE_RELATION_GROUP_PARA_CS;
            this.groupID = 0;
        }
    };

    // C->S请求
    public class stRenameRelationGroupCmd : stRelationUserCmd
    {
	    public uint groupID;
	    public byte[] oldName=new byte[33];
	    /// <summary>
	    /// oldName and newName have the same 33-byte length, so a rename can copy one buffer into
	    /// the other without truncation.
	    /// </summary>
	    public byte[] newName=new byte[33];//新分组名字

        public stRenameRelationGroupCmd()
        {
            
            this.byParam = GlobalMembersRelationUserCmd.RENAME_RELATION_GROUP_PARA_CS;
           
        }
    };

    // C->S将好友分配到指定分组
    public class stAddFriend2RelationGroup:stRelationUserCmd
    {
	    public byte groupType;//当前好友的分组类型

	    /// <summary>
	    /// toGroupID names the target group by id, while the friend being moved is identified only
	    /// by the 33-byte name.
	    /// </summary>
	    public uint toGroupID;//将该好友分配到目标分组
	    public byte[] name=new byte[33];//要移动分组的好友名字

        public stAddFriend2RelationGroup()
        {
            
            this.byParam = GlobalMembersRelationUserCmd.Add_FRIEND_2_RELATION_GROUP_PARA_CS;
            groupType = 0;
            toGroupID = 0;
        }
    };

    //寻找好友
    public class stReqFindFriendUserCmd: stRelationUserCmd
    {
         public byte findType;//0为通过名字查询          
         public byte[] name=new byte[33];//要查询的好友名字

         public stReqFindFriendUserCmd()
         {
             this.byParam = GlobalMembersRelationUserCmd.REQ_FIND_FRIEND_PARA_C;
             this.findType=0;
         }
    };

    public class stRetFindFriendResultUserCmd: stRelationUserCmd
    {
         public byte findType;//0为通过名字查询          
         public uint charID ;
         public byte[] name=new byte[33];
         public byte[] country=new byte[33];
         public byte[] septName = new byte[33];
         public byte[] unionName = new byte[33];
         public uint grace ;
         public uint honor ;
         public uint septContribute ;
         public uint unionContribute ;
         public byte pkMode ;
         public byte official ;
         public uint expoit ;
         public byte sex ;
         public byte age ;
         public byte provinceID ;
         public ushort cityID ;
         public uint face ;
         public uint size ;
         /// <summary>
         /// faith starts as an empty array. Nothing in this class resizes it to match size.
         /// </summary>
         public byte[] faith =new byte[0];
         public stRetFindFriendResultUserCmd()
         {
             this.byParam = GlobalMembersRelationUserCmd.RET_FIND_FRIEND_RESULT_S;
             findType=0;
             charID = 0 ;
             grace = 0 ;
             honor = 0 ;
             septContribute = 0 ;
             unionContribute = 0 ;
             pkMode = 0 ;
             official = 0 ;
             expoit = 0 ;
             sex = 0 ;
             age = 0 ;
             provinceID = 0;
             cityID = 0;
             face = 0;
             size = 0;
         }
    };

    // 刷新关系人最后在线时间
    public class stRefreshRelationActiveTimeUserCmd : stRelationUserCmd
    {
        public byte[] name = new byte[32];	// 名字
        public byte[] active_time = new byte[2];

        public stRefreshRelationActiveTimeUserCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.REFRESH_RELATION_ACTIVE_TIME_PARA;

        }
    };

    // 请求 关系人最后在线时间
    public class stRequestRelationActiveTimesUserCmd : stRelationUserCmd
    {
        public byte[] name = new byte[32];        // 名字

        public stRequestRelationActiveTimesUserCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.REQUEST_RELATION_ACTIVE_TIMES;

        }
    };

    // 请求 关系人是否在线
    public class stReqRelationIsActiveUserCmd : stRelationUserCmd
    {
        public byte type;
        public stReqRelationIsActiveUserCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.REQ_RELATION_IS_ACTIVE;
            this.type = 0;
        }
    };

    // 返回 关系人是否在线
    public class stRetRelationIsActiveUserCmd : stRelationUserCmd
    {
        /// <summary>
        /// One entry pairs a one-byte flag with a 32-byte name. The reply lists entries in data,
        /// with size declared beside them.
        /// </summary>
        public class stIsActive
        {
            public byte isActive;
            public byte[] name = new byte[32];        // 名字
        };
        public byte type;
        public uint size;
        public stIsActive[] data = new stIsActive[0];

        public stRetRelationIsActiveUserCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.Ret_RELATION_IS_ACTIVE;
            this.type = 0;
            this.size = 0;
        }
    };

    // 客户端->服务器 设置关系选项
    public class setRelationSettingUserCmd : stRelationUserCmd
    {
        public uint setting;
        /// <summary>
        /// The target is chosen by a 33-byte name, not by an id.
        /// </summary>
        public byte[] name = new byte[33];        		 // 要设置的人的名字
        public setRelationSettingUserCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.RELATION_SETTING_PARA;
            this.setting = 0;
        }
    };


    // 请求创建结义兄弟
    public class stCreateSiblingCmd : stRelationUserCmd
    {
        public byte byStep;
        public stCreateSiblingCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.CREATE_SIBLING_PARA;
        }
    };

    // 给队员起名 -- s->c 显示起名框 -- c->s 给队员起名
    public class stNameSiblingCmd : stRelationUserCmd
    {
        public byte byStep;
        /// <summary>
        /// baliasnameback is a byte flag whose two values the field comment gives.
        /// </summary>
        public byte baliasnameback;         // 是否回滚队员称谓 ，0 回滚， 1 正常
        public byte[] siblingname1 = new byte[32];        // 兄弟称谓
        public byte[] siblingname2 = new byte[32];        // 收到邀请的称谓
        public byte[] aliasname = new byte[32];        // 队员称谓

        public stNameSiblingCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.NAME_SIBLING_PARA;
        }
    };

    // s->c 发送邀请命令 成功
    // c->s 被邀请者 做出选择
    public class stInviteSiblingCmd : stRelationUserCmd
    {
        public byte byStep;
        public byte[] mastername = new byte[32];
        public byte[] name = new byte[32];

        public stInviteSiblingCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.INVITE_SIBLING_PARA;
        }
    };

    // c->s 要求退出结义兄弟 
    public class stQuitSiblingCmd : stRelationUserCmd
    {
        public byte[] name = new byte[32];

        public stQuitSiblingCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.QUIT_SIBLING_PARA;
        }
    };

    // s->c 发送显示界面指令 
    // s->c 队员信息改变时发送 
    // c->s 请求界面数据
    public class stSiblingMember
    {
        public uint charid;
        public byte rank;
        public ushort level;
        public byte career;
        public byte[] name = new byte[32];        // 成员名字
        public byte[] aliasname = new byte[32];        // 成员的称谓
        public uint face;
        public bool online;
        public stSiblingMember()
        { 
        }
    };

    // C->S 客户端断开请求数据
    // S->C 队员信息改变时发送
    public class stSiblingInfoCmd : stRelationUserCmd
    {
        public bool isChat;

        public bool bDeclare;

        public uint siblingID;        // 队伍ID
        public byte numMember;        // 队伍成员数量
        public byte[] siblingname = new byte[32];        // 队伍名字
        public byte[] note = new byte[255];        // 留言
        public byte[] announce = new byte[255];        // 对外宣布
        /// <summary>
        /// Six slots, each null until assigned. numMember is a separate byte and is not checked
        /// against this array here.
        /// </summary>
        public stSiblingMember[] list = new stSiblingMember[6];

        public stSiblingInfoCmd()
        {
            // A literal sub-parameter, like those in several other classes here. isChat is reset
            // to false explicitly even though that is already the default.
            this.byParam = 27;
            this.isChat = false;
        }
    };

    // 祝福 
    // c->s 发送祝福指令  
    public class stProcessFortuneCmd : stRelationUserCmd
    {
        public byte type;
        public uint from_id;
        public byte[] to_name = new byte[32];

        public stProcessFortuneCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.PROCESS_FORTUNE_PARA;
            this.from_id = 0;
            this.type = 0 ; 
        }
    };

    // s->c 祝福增加无限经验 
    public class stProcessFortuneAddexpCmd : stRelationUserCmd
    {

        public stProcessFortuneAddexpCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.PROCESS_FORTUNE_ADDEXP_PARA;

        }
    };

    // s->c 开口答谢 
    // c->s 开口答谢件 
    public class stOpenThanksForFortuneCmd : stRelationUserCmd
    {
        public uint user_id;
        /// <summary>
        /// exp is a 64-bit ulong, the only 8-byte numeric field in this file.
        /// </summary>
        public ulong exp;
        public byte[] user_name = new byte[32];

        public stOpenThanksForFortuneCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.OPEN_THANKS_FOR_FORTUNE;
            this.user_id = 0;
        }
    };

    // s->c 祝福传音 
    public class stFortuneBoardcastCmd : stRelationUserCmd
    {

        public stFortuneBoardcastCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.FORTUNE_BOARDCAST;
        }
    };

    // 结义兄弟求助
    public class stSiblingCallHelpCmd : stRelationUserCmd
    {
        public stSiblingCallHelpCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.SIBLING_CALL_HELP_PARA;
        }
    };

    // c->s 发送组队求助请求  
    public class stSiblingFirstHelpCmd : stRelationUserCmd
    {
        public stSiblingFirstHelpCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.SIBLING_FIRST_HELP_PARA;
        }
    }

    //死党
    public class stChum
    {
	    public uint id;  
	    public byte online;	   
   
	    public ushort occupation;	
	    public uint country;		
	    public byte[] name=new byte[32];
        public byte[] unionName = new byte[32];	// 用户所属联盟名字
        public stChum(){}
    };

    // S->C 发送死党关系列表	
    public class stSendChumListCmd : stRelationUserCmd
    {
        public ushort size;	// 死党关系列表大小
        public stChum[] member = new stChum[0];	// 死党关系列表

        public stSendChumListCmd()
        {
            // The literal 34 is used as the sub-parameter instead of a named constant.
            this.byParam = 34;
            this.size = 0;
        }
    };

    public class stChumStatusCmd : stRelationUserCmd
    {
        public byte byState;
        public byte[] name = new byte[32];

        public stChumStatusCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.CHUM_STATUS_PARA;
        }
    };


    // 取得师德值
    public class stRedeemGoodnessUserCmd : stRelationUserCmd
    {
        public uint otempid;
        public uint master_point;           // 师德点
        public stRedeemGoodnessUserCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.REDEEM_GOODNESS_PARA;
            this.master_point = 0;
            this.otempid = 0;
        }
    };

    // 请求抽取师徒点数小象皮道具
    public class stReqDrawMasterObjectCmd : stRelationUserCmd
    {
        public stReqDrawMasterObjectCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.REQ_DRAW_MASTEROBJECT_PARA;
        }
    };

    // 返回师德点
    public class stRetAprrenticePointCmd : stRelationUserCmd
    {
        public class PointInfo
        {
            public uint aprrentice;
            public uint point; 
            public uint time;
            public byte[] name = new byte[33];

        };
        public uint nr_apprentice;
        public PointInfo[] info = new PointInfo[0];

        public stRetAprrenticePointCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.RET_APRRENTICE_POINT_PARA;
            this.nr_apprentice = 0;
        }
    };

    // 抽取师徒点数小象皮道具
    public class stDrawMasterObjectCmd : stRelationUserCmd
    {
        public uint apprentice;

        public stDrawMasterObjectCmd()
        {
            // Another literal sub-parameter. Changing it changes which message this class matches.
            this.byParam = 39;
        }
    };

    public class stAprrenticeGraduateCmd : stRelationUserCmd
    {
        public uint master;
        public byte[] master_name = new byte[33];

        public stAprrenticeGraduateCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.APRRENTICE_GRADUATE_PARA;
            this.master = 0;
        }
    };

    // 师徒盟随机师傅
    public class stRandomMasterTipBtnCmd : stRelationUserCmd
    {
        public byte flag; // flag == 1显示按钮
        public stRandomMasterTipBtnCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.RANDOM_MASTER_TIPBTN_PARA;
            this.flag = 0;
        }
    };

    // 请求随机师傅
    public class stReqRandomMasterCmd : stRelationUserCmd
    {
        public stReqRandomMasterCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.REQ_RANDOM_MASTER_PARA;
        }
    };

    // 下发随机师傅列表
    public class stRandomMasterListCmd : stRelationUserCmd
    {
        public class MasterInfo
        {
            public uint uid;
            public ushort level;
            public ushort face;
            public byte[] name = new byte[33];

        };
        /// <summary>
        /// Ten fixed slots, each null until a MasterInfo is assigned to it.
        /// </summary>
        public MasterInfo[] masters = new MasterInfo[10];
        public stRandomMasterListCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.RANDOM_MASTER_LIST_PARA;

        }
    };

    // 使用出师符可以与部分师父聊天
    public class stUseMasterObjectUserCmd : stRelationUserCmd
    {
        public uint apprentice;
        public uint otempid;
        public stUseMasterObjectUserCmd()
        {
            // The literals 46, 47, 48, 50 and 56 in the classes that follow are all sub-parameter
            // values given directly in their constructors.
            this.byParam = 46;
            this.apprentice = 0;
            this.otempid = 0;
        }
    };

    //师徒关系成立
    public class stCreateAprrenticeShipCmd : stRelationUserCmd
    {
        public stCreateAprrenticeShipCmd()
        {
            this.byParam = 47;
        }
    };

    //师徒关系删除
    public class stDeleteAprrenticeShipCmd : stRelationUserCmd
    {
        public uint uid;

        public stDeleteAprrenticeShipCmd()
        {
            this.byParam = 48;
            this.uid = 0;
        }
    };

    // 查询师德点和可拜师人数
    public class stQueryRecruitNumApprenticeCmd : stRelationUserCmd
    {
        public uint master_point;           // 师徳点
        public uint aprrentice_num;           // 可拜师人数
        public stQueryRecruitNumApprenticeCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.QUERY_RECRUITNUM_APPRENTICE_PARA;
            this.master_point =0;
            this.aprrentice_num = 0;
        }
    };
    // S->C关系成功成立
    public class stApprentShipEstablishedCmd : stRelationUserCmd
    {
        
        public stApprentShipEstablishedCmd()
        {
            this.byParam = 50;

        }
    };

    public class stChatWithRandomMasterCmd : stRelationUserCmd
    {
        public uint master;

        public stChatWithRandomMasterCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.CHAT_WITH_RANDOMMASTER_PARA;
            this.master = 0;
        }
    };

    //增加仇人
    public class stReqAddHatredEnemyCmd : stRelationUserCmd
    {
        public uint id;
        public byte[] name = new byte[33];

        public stReqAddHatredEnemyCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.REQ_ADD_HATRED_ENEMY_PARA;
            this.id = 0;
        }
    };

    //删除仇人
    public class stReqRemoveHatredEnemyCmd : stRelationUserCmd
    {
        public uint id;

        public stReqRemoveHatredEnemyCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.REQ_REMOVE_HATRED_ENEMY_PARA;
        }
    };

    public class stSendMasterUserCmd : stRelationUserCmd
    {
        public class MasterBrotherInfo
        {
            public uint uid;
            public ushort face;
            public byte rank;// 师兄或师弟
            public byte online;	// 是否在线
            public byte[] name = new byte[33];

        };
        public uint master;
        public uint nr_master_brother;
        public byte[] master_name = new byte[33];
        /// <summary>
        /// Starts empty, with nr_master_brother as a separate counter that this class does not keep
        /// equal to the array's length.
        /// </summary>
        public MasterBrotherInfo[] master_brothers = new MasterBrotherInfo[0]; // 师兄弟资料

        public stSendMasterUserCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.SEND_MASTER_INFO_PARA;
            this.master = 0;
            this.nr_master_brother = 0;
        }
    };


    // 出师兄弟--师兄弟资料
    public class stSendApprenticeShipBrotherCmd : stRelationUserCmd
    {
        public class BrotherInfo
        {
	        public uint uid;		// 资料id
            public ushort face;         // 头像
	        public byte[] name = new byte[33];
            public byte online;	// 是否在线
	        public uint time;		// 倒计时时间
        };
        public uint nr_brothers;
        /// <summary>
        /// Starts empty. nr_brothers is zeroed in the constructor but is not derived from this
        /// array.
        /// </summary>
        public BrotherInfo[] info = new BrotherInfo[0];

        public stSendApprenticeShipBrotherCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.SEND_APPRENTICESHIP_BROTHER;
            this.nr_brothers = 0;
        }
    };


    public class stSendApprenticeUserCmd : stRelationUserCmd
    {
        public class AprenticeInfo
        {
            public uint uid; // 资料id
            public uint time;	// 倒计时时间
            public byte online;	// 是否在线
            public byte[] name = new byte[33];
        };

        public uint nr_apprentice;
        public AprenticeInfo[] apprentices = new AprenticeInfo[0];


        public stSendApprenticeUserCmd()
        {
            this.byParam = 56;
            this.nr_apprentice = 0;
        }
    };

    public class stRefreshApprenticeShipStateCmd : stRelationUserCmd
    {
        /// <summary>
        /// uid and online are both zeroed explicitly, matching their C# defaults.
        /// </summary>
        public uint uid; // 资料id
        public byte online;	// 是否在线
        public stRefreshApprenticeShipStateCmd()
        {
            this.byParam = GlobalMembersRelationUserCmd.REFRESH_APPRENTICESHIP_STATE_PARA;
            this.uid = 0;
            this.online = 0;
        }
    };
}
