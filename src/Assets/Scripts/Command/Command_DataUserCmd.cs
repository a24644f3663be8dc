/*
 * Defines the data-command message types exchanged with the server. Each command class derives
 * from stDataUserCmd, and its constructor stamps byParam with the subcommand id that tells one
 * message from another, then sets its fields to starting values. Variable-length payloads pair a
 * count field (num, size or count) with an array that starts empty, so code that fills or reads a
 * message has to keep the two in step. Names and text live in preallocated fixed-width byte
 * buffers. Only ShadowCloakData reads itself from a Net.UMessage, and only stHugeExpInfoUserCmd
 * computes a value: the sum of its bonus fields.
 */
#region Using directives

using System;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

#endregion

namespace Assets.Scripts.Command
{
    /// <summary>
    /// Carries one 64-bit practice value under the SET_PRACTICE_USERCMD_PARA subcommand, with
    /// practice starting at 0.
    /// </summary>
    public class stSetPracticeUserCmd : stDataUserCmd
    {
        public UInt64 practice;

        // Methods
        public stSetPracticeUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.SET_PRACTICE_USERCMD_PARA;

            this.practice = 0;

        }
    }

    public class stSetMassStateUserCmd : stDataUserCmd
    {
        public uint state;

        // Methods
        public stSetMassStateUserCmd()
        {
            // Uses the literal subcommand 145 rather than a GlobalMembersDataUserCmd constant, so
            // renumbering those constants never moves this id.
            this.byParam = 145;

            this.state = 0;

        }
    }

    /// <summary>
    /// Role-name request: num states how many ids data carries. The constructor leaves num at 0
    /// with an empty array, so code that fills the message sets both together, for example num = 3
    /// with a three-element data.
    /// </summary>
    public class stReqRoleNameUserCmd : stDataUserCmd
    {
        public uint num;

        public uint[] data;

        // Methods
        public stReqRoleNameUserCmd()
        {
            this.byParam = 146;

            this.num = 0;
            this.data = new uint[0];  ///< uint[num],TDDParam

        }
    }

    /// <summary>
    /// One id-to-name pair in a role-name response. name is a fixed 16-byte buffer, so an encoded
    /// name longer than 16 bytes does not fit whole.
    /// </summary>
    public class stRoleName
    {
        public uint id;

        public byte[] name;

        // Methods
        public stRoleName()
        {
            this.id = 0;
            this.name = new byte[16];

        }
    }

    /// <summary>
    /// Role-name response. data starts empty and is replaced by an array of num stRoleName entries,
    /// each created separately, because a new array of references holds only nulls.
    /// </summary>
    public class stResponseRoleNameUserCmd : stDataUserCmd
    {
        public uint num;

        public stRoleName[] data;

        // Methods
        public stResponseRoleNameUserCmd()
        {
            this.byParam = 147;

            this.num = 0;
            this.data = new stRoleName[0];  ///< stRoleName[num],TDDParam

        }
    }

    /// <summary>
    /// Carries only the userTempID whose states are cleared, under literal subcommand 148.
    /// </summary>
    public class stClearAllStateUserCmd : stDataUserCmd
    {

        public uint userTempID;

        // Methods
        public stClearAllStateUserCmd()
        {
            this.byParam = 148;

            this.userTempID = 0;

        }
    }

    /// <summary>
    /// Per-soul stat block. It has no constructor, so every field starts at 0 by C# default, and
    /// instances exist only where other code creates them.
    /// </summary>
    public class CharSoulData
    {
        public byte type;
        public uint level;
        public UInt64 next_exp;
        public uint addPhyDam;
        public uint addMagDam;
        public uint addPhyDef;
        public uint addMagDef;
        public uint addLife;
    }


    /// <summary>
    /// Sky-soul extension data with exactly 14 cells. The constructor allocates the 14 slots but no
    /// Cell objects, so each entry is null until assigned, and valid indexes run from 0 to 13.
    /// </summary>
    public class SkySoulExtData
    {
        public class Cell
        {
            public byte no;
            public byte enable;
            public byte five_type;
            public uint skillid_1;
            public uint skillid_2;
            public byte att_level;
            public byte def_level;
            public byte att_point;
            public byte def_point;
            public ushort fresh_count;

            /// <summary>
            /// Sets all ten fields to 0 explicitly, the same values C# would give by default.
            /// </summary>
            public Cell()
            {
                no = 0;
                enable = 0;
                five_type = 0;
                skillid_1 = 0;
                skillid_2 = 0;
                att_level = 0;
                def_level = 0;
                att_point = 0;
                def_point = 0;
                fresh_count = 0;
            }
        }

        public Cell[] cells;

        public SkySoulExtData()
        {
            cells = new Cell[14];
        }
    }

    /// <summary>
    /// Soul-change request carrying one byte type, under literal subcommand 149.
    /// </summary>
    public class stReqChageSoulUserCmd : stDataUserCmd
    {
        public byte type;

        // Methods
        public stReqChageSoulUserCmd()
        {
            this.byParam = 149;

            this.type = 0;

        }
    }

    /// <summary>
    /// Soul-change reply under literal subcommand 150.
    /// </summary>
    public class stRetChageSoulUserCmd : stDataUserCmd
    {
        public CharSoulData data;

        // Methods
        public stRetChageSoulUserCmd()
        {
            this.byParam = 150;
            // Unlike stInitSoulUserCmd, this creates its CharSoulData up front, so data is never
            // null right after construction.
            data = new CharSoulData();
        }
    }

    public class stUpgradeSoulUserCmd : stDataUserCmd
    {
        public enumCharSoulType type;

        // Methods
        public stUpgradeSoulUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.UPGRADE_SOUL_USERCMD_PARA;

            // Starts type at enumCharSoulType_Base, so an upgrade request built without setting
            // type names that value.
            this.type = enumCharSoulType.enumCharSoulType_Base;

        }
    }

    /// <summary>
    /// Initial soul state. current_soul and enable_soul start at 1 rather than 0, while body_id and
    /// remain_time keep their zero defaults.
    /// </summary>
    public class stInitSoulUserCmd : stDataUserCmd
    {
        public UInt16 current_soul;
        public UInt16 enable_soul;
        public uint body_id;
        public CharSoulData[] data;
        public uint remain_time;
        public SkySoulExtData skysoul_extdata;

        // Methods
        public stInitSoulUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.INIT_SOUL_USERCMD_PARA;
            this.current_soul = 1;
            this.enable_soul = 1;
            // Three slots, each null until a CharSoulData is assigned to it.
            this.data = new CharSoulData[3];
            // Created eagerly, but its 14 cells are still null (see SkySoulExtData).
            this.skysoul_extdata = new SkySoulExtData();

        }
    }

    /// <summary>
    /// Holds the same three scalar fields as stInitSoulUserCmd with the same starting values: 1, 1
    /// and 0.
    /// </summary>
    public class srReturnChangeSoulUserCmd : stDataUserCmd
    {
        public UInt16 current_soul;
        public UInt16 enable_soul;
        public uint remain_time;

        // Methods
        public srReturnChangeSoulUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.RETURN_CHANGE_SOUL_USERCMD_PARA;

            this.current_soul = 1;
            this.enable_soul = 1;
            this.remain_time = 0;
        }
    }

    public class stRequestCanChangeSoulUserCmd : stDataUserCmd
    {
        public UInt16 soul;//粉红火蓝金黑


        // Methods
        public stRequestCanChangeSoulUserCmd()
        {
            // Literal subcommand 154. soul is a 16-bit value that starts at 0.
            this.byParam = 154;

            this.soul = (0);
        }
    }

    public class stReturnChangeSoulEffectUserCmd : stDataUserCmd
    {
        public uint userTempID;

        // Methods
        public stReturnChangeSoulEffectUserCmd()
        {
            // Carries only the userTempID the soul-change effect applies to.
            this.byParam = GlobalMembersDataUserCmd.RETURN_CHANGE_SOUL_EFFECT_USERCMD_PARA;
            this.userTempID = 0;

        }
    }

    /// <summary>
    /// Has no fields of its own, so the subcommand id alone makes up the message.
    /// </summary>
    public class stReturnBreakSoulProcessUserCmd : stDataUserCmd
    {
        // Methods
        public stReturnBreakSoulProcessUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.RETURN_BREAK_SOUL_PROCESS_USERCMD_PARA;
        }
    }

    /// <summary>
    /// Deposit command. type is a byte whose values are described beside its assignment, action is
    /// a byte starting at 0, and money is a 64-bit unsigned amount.
    /// </summary>
    public class stDepositAccountUserCmd : stDataUserCmd
    {
        public byte type;

        public byte action;

        public UInt64 money;


        // Methods
        public stDepositAccountUserCmd()
        {

            this.byParam = GlobalMembersDataUserCmd.DEPOSIT_ACCOUNT_PARA;

            this.type = 0;//0现金存储 ，1绑定存储 ,

            this.action = 0;

            this.money = 0ul;



        }
    }

    //设置默认的造型id
    public class stDefaultBodyIDUserCmd : stDataUserCmd
    {
        public uint bodyID;

        public stDefaultBodyIDUserCmd()
        {
            // Literal subcommand 158, with bodyID starting at 0.
            this.byParam = 158;
            this.bodyID = 0;

        }
    }

    //通知地图boss重生状态
    public class stNotifyBossReliveUserCmd : stDataUserCmd
    {
        /// <summary>
        /// No payload, so the subcommand id is the whole notice.
        /// </summary>
        public stNotifyBossReliveUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.NOTIFY_BOSS_RELIVE_PARA;

        }
    }

    //查询玩家的活跃度
    public class stCheckOutUserActivityUserCmd : stDataUserCmd
    {
        /// <summary>
        /// size counts the entries in uids. Both start empty, so whoever fills the request sets
        /// size to uids.Length.
        /// </summary>
        public uint size;
        public uint[] uids;

        public stCheckOutUserActivityUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.CHECKOUT_USER_ACTIVITY_PARA;
            size = 0;
            uids = new uint[0];

        }
    }

    //服务器传来玩家的活跃度信息
    public class stRetUserActivityUserCmd : stDataUserCmd
    {
        /// <summary>
        /// One player's activity record. name is a 33-byte buffer and activity holds 50 uint slots,
        /// and both are allocated at full size even when unused.
        /// </summary>
        public class Info
        {
            public uint uid;
            public UInt16 level;
            public uint total;
            public UInt16 activity_level;
            public uint ip;
            public byte[] name;
            public uint[] activity;


            // Methods
            public Info()
            {
                this.uid = 0;
                this.level = 0;
                this.total = 0;
                this.activity_level = 0;
                this.ip = 0;

                this.name = new byte[32 + 1];//uint8[MAX_NAMESIZE+1]
                this.activity = new uint[50];//uint32[ACTTYPE_NUM],


            }
        }


        public uint step;

        public uint size;

        /// <summary>
        /// Holds size Info entries once filled, and starts as an empty array.
        /// </summary>
        public Info[] info;

        // Methods
        public stRetUserActivityUserCmd()
        {

            this.byParam = GlobalMembersDataUserCmd.RET_USER_ACTIVITY_PARA;
            //获得用户状态(玩家与玩家间) 
            this.step = 0;
            //uint32,协议命令标记,ASK_FOR_LIST客户端请求玩家数据,SEND_LIST服务端发送玩家数据
            this.size = 0;
            //uint32,玩家数量
            this.info = new Info[0];  ///< Info[size],TDDParam
        }
    }

    /// <summary>
    /// No payload beyond the subcommand id.
    /// </summary>
    public class stRequestSetMassStateUserCmd : stDataUserCmd
    {
        public stRequestSetMassStateUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.REQUEST_SET_BIT_MASSSTATE_USERCMD_PARA;

        }
    }

    /// <summary>
    /// Shadow-cloak record. The constructor fixes data at four uints, and FromMessage relies on
    /// that length to know how many trailing values to read.
    /// </summary>
    public class ShadowCloakData
    {
        public uint obj_id;                   //阴影斗篷物品ID
        public uint body_id;                  //阴影斗篷装备后修改的BodyID
        public byte flag;                     //活动标识
        public uint max_dur;                 //最大持续时间
        public uint over_dur;                     //当前剩余持续时间
        public byte pdam_up;                        //物理攻击加成
        public byte mdam_up;                        //魔法攻击加成
        public byte pdef_up;                        //物理防御加成
        public byte mdef_up;                        //魔法防御加成
        public byte hp_up;                          //HP加成
        public UInt16 bang_up;                        //暴击加成
        public uint[] data;               //玩家数据

        public ShadowCloakData()
        {
            data = new uint[4];
        }

        /// <summary>
        /// Reads the fields strictly in declaration order, so this order must match the sender's
        /// byte layout, and moving one line shifts every later field. If each read takes its type's
        /// width (4 for uint, 1 for byte, 2 for UInt16), one record spans 4+4+1+4+4+5+2+16 = 40
        /// bytes.
        /// </summary>
        public void FromMessage(Net.UMessage message)
        {
            obj_id = message.ReadUInt32();
            body_id = message.ReadUInt32();
            flag = message.ReadByte();
            max_dur = message.ReadUInt32();
            over_dur = message.ReadUInt32();
            pdam_up = message.ReadByte();
            mdam_up = message.ReadByte();
            pdef_up = message.ReadByte();
            mdef_up = message.ReadByte();
            hp_up = message.ReadByte();
            bang_up = message.ReadUInt16();
            // The loop bound is data.Length, not a value read from the message, so replacing data
            // with an array of another size changes how many values are read.
            for (int i = 0; i < data.Length; ++i)
            {
                data[i] = message.ReadUInt32();
            }
        }

    };

    //返回阴影斗篷数据
    public class stSendCloakUserCmd : stDataUserCmd
    {
        public uint count;                           //传来的数据有几个
        public ShadowCloakData[] data;                   //阴影斗篷数据
        public uint equip;                           //是否装备斗篷,0不装备,此装备

        // Methods
        public stSendCloakUserCmd()
        {
            // data starts empty, and count has to equal the number of ShadowCloakData records
            // later placed in it. Each of those records can be filled by FromMessage.
            this.byParam = GlobalMembersDataUserCmd.SEND_CLOAK_DATA_USERCMD_PARA;
            this.count = 0;
            this.data = new ShadowCloakData[0];
            this.equip = 0;
        }
    }

    //设置领取斗篷活动状态
    public class stSetCloakActivityUserCmd : stDataUserCmd
    {
        public byte flag;

        // Methods
        public stSetCloakActivityUserCmd()
        {
            // Carries one flag byte under SET_CLOAK_ACTIVITY_USERCMD_PARA, starting at 0.
            this.byParam = GlobalMembersDataUserCmd.SET_CLOAK_ACTIVITY_USERCMD_PARA;
            this.flag = 0;
        }
    }

    /// <summary>
    /// One promotee's status. Every numeric field starts at 0 and name gets a 33-byte buffer.
    /// </summary>
    public class PromoteeState
    {
        public UInt32 id;
        public byte online;
        public UInt32 level;
        public UInt32 state;
        public UInt32 createtime;
        public UInt32 getseventytime;
        public byte[] name;

        // Methods
        public PromoteeState()
        {
            this.id = 0;
            this.online = 0;
            this.level = 0;
            this.state = 0;
            this.createtime = 0;
            this.getseventytime = 0;

            this.name = new byte[32 + 1];//MAX_NAMESIZE+1
        }
    }

    /// <summary>
    /// Promotee statistics for charid. count states how many PromoteeState entries statics holds,
    /// and statics starts empty.
    /// </summary>
    public class stPromoteeStaticsUserCmd : stDataUserCmd
    {
        public UInt32 charid;
        public UInt32 count;
        public PromoteeState[] statics;

        // Methods
        public stPromoteeStaticsUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.PROMOTEE_STATICS_USERCMD_PARA;
            this.charid = 0;
            this.count = 0;
            this.statics = new PromoteeState[0];  ///< PromoteeState[count],TDDParam
        }
    }

    /// <summary>
    /// One ranking entry. exp is not assigned in the constructor and stays 0 by C# default, while
    /// name is a 33-byte buffer.
    /// </summary>
    public class RankFellow
    {
        public uint id;
        public uint rank;
        public uint country;
        public uint mainlevel;
        public UInt64 exp;
        public byte[] name;

        // Methods
        public RankFellow()
        {
            this.id = 0;
            this.rank = 0;
            this.country = 0;
            this.mainlevel = 0;

            this.name = new byte[32 + 1];//MAX_NAMESIZE+1
        }
    }

    /// <summary>
    /// Ranking list with a state byte. size states how many RankFellow entries statics holds, and
    /// statics starts as an empty array.
    /// </summary>
    public class stRankFellowsStaticsUserCmd : stDataUserCmd
    {
        public byte state;
        public uint size;
        public RankFellow[] statics;

        // Methods
        public stRankFellowsStaticsUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.RANK_FELLOWS_STATICS;
            this.state = 0;
            this.size = 0;
            this.statics = new RankFellow[0];  ///< RankFellow[size],TDDParam
        }
    }

    public class stReqFellowRankUserCmd : stDataUserCmd
    {
        public UInt32 num; 		/// 每次请求的个数

        public stReqFellowRankUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.REQ_FELLOW_RANK;
            // Defaults to asking for 5 entries per request, so a request sent without setting num
            // asks for 5.
            this.num = 5;
        }
    }

    /// <summary>
    /// Neither dwSkillID nor dwCooldown is assigned in the constructor, so both start at 0 by
    /// default.
    /// </summary>
    public class stSetSkillCooldownUserCmd : stDataUserCmd
    {
        public UInt32 dwSkillID;
        public UInt32 dwCooldown;

        public stSetSkillCooldownUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.SET_SKILL_COOLDOWN_USERCMD;
        }
    }
    //排行榜通用结构

    public class ProfSortItem
    {
        /// <summary>
        /// Ranking row with a 64-bit score and a 33-byte name. All numbers start at 0.
        /// </summary>
        public UInt32 rank;
        public UInt32 id;
        public UInt32 country;
        public ulong score;
        public byte[] name;

        // Methods
        public ProfSortItem()
        {
            this.rank = 0;
            this.id = 0;
            this.country = 0;
            this.score = 0;

            this.name = new byte[32 + 1];//MAX_NAMESIZE+1
        }
    }

    /// <summary>
    /// Holds the four fields uid, sex, career and subcareer, which the two top-list profession
    /// commands below also carry.
    /// </summary>
    public class t_ReqProfRankNumCmd : stDataUserCmd
    {
        public uint uid;
        public uint sex;
        public uint career;
        public uint subcareer;

        // Methods
        public t_ReqProfRankNumCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.REQ_PROF_RANK_NUM;
            this.uid = 0;
            this.sex = 0;
            this.career = 0;
            this.subcareer = 0;
        }
    }

    /// <summary>
    /// Reply holding one rank value, starting at 0.
    /// </summary>
    public class t_RetProfRankNumCmd : stDataUserCmd
    {
        public uint rank;

        // Methods
        public t_RetProfRankNumCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.RET_PROF_RANK_NUM;
            this.rank = 0;
        }
    }

    /// <summary>
    /// Adds from and to to the same four fields, giving the bounds of the requested range. Both
    /// bounds start at 0.
    /// </summary>
    public class stReqTopListProfSortPlayerInfoCmd : stDataUserCmd
    {
        public uint uid;
        public uint sex;
        public uint career;
        public uint subcareer;
        public uint from;
        public uint to;

        // Methods
        public stReqTopListProfSortPlayerInfoCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.REQ_PROF_SORT_PLAYER_INFO;
            this.uid = 0;
            this.sex = 0;
            this.career = 0;
            this.subcareer = 0;
            this.from = 0;
            this.to = 0;
        }
    }

    /// <summary>
    /// Top-list reply. size states how many ProfSortItem entries info holds, and info starts empty.
    /// </summary>
    public class stTopListProfSortPlayerInfoCmd : stDataUserCmd
    {
        public uint zone_type;
        public uint uid;
        public uint sex;
        public uint career;
        public uint subcareer;
        public uint size;
        public ProfSortItem[] info;

        // Methods
        public stTopListProfSortPlayerInfoCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.PROF_SORT_PLAYER_INFO;
            this.zone_type = 0;
            this.uid = 0;
            this.sex = 0;
            this.career = 0;
            this.subcareer = 0;
            this.size = 0;
            this.info = new ProfSortItem[0];  ///< ProfSortItem[size],TDDParam
        }
    }

    /// <summary>
    /// Experience bonus breakdown. Each of the eight fields is an unsigned 64-bit amount starting
    /// at 0.
    /// </summary>
    public class stHugeExpInfoUserCmd : stDataUserCmd
    {
        public ulong exp;
        public ulong glory;
        public ulong offline;
        public ulong limit;
        public ulong energy;
        public ulong ct;
        public ulong luckyquest;       //幸运任务经验加成
        public ulong septskill;        // 战骑天赋加成

        // Methods
        public stHugeExpInfoUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.HUGE_EXP_INFO;
            this.exp = 0;
            this.glory = 0;
            this.offline = 0;
            this.limit = 0;
            this.energy = 0;
            this.ct = 0;
            this.luckyquest = 0;
            this.septskill = 0;
        }

        /// <summary>
        /// Adds all eight fields: with exp = 100, glory = 20 and the rest 0, it returns 120. The
        /// sum is unchecked by default, so a total beyond ulong's range wraps around instead of
        /// throwing.
        /// </summary>
        public ulong GetTotalExp()
        {
            return this.exp + this.glory + this.offline + this.limit + this.energy + this.ct + this.luckyquest + this.septskill;
        }
    }

    public class stTdCreditTopListUserCmd : stDataUserCmd
    {
        /// <summary>
        /// One credit ranking row. user_name is a 32-byte buffer, one byte shorter than the 33-byte
        /// name buffers elsewhere in this file.
        /// </summary>
        public class TDCreditData
        {
            public uint user_id;

            public uint score;

            public byte country;

            public byte wave;

            public byte[] user_name;

            // Methods
            public TDCreditData()
            {
                this.user_id = 0;

                this.score = 0;

                this.country = 0;

                this.wave = 0;

                this.user_name = new byte[32];///< uint8[MAX_NAMESIZE],


            }
        }

        /// <summary>
        /// flag starts at 0 and data holds count TDCreditData entries once filled.
        /// </summary>
        public byte flag;

        public uint count;

        public TDCreditData[] data;

        // Methods
        public stTdCreditTopListUserCmd()
        {

            this.byParam = GlobalMembersDataUserCmd.TD_CREDIT_TOPLIST_DATA;

            this.count = 0;
            ///< uint32,有多少个数据
            this.flag = 0;
            this.data = new TDCreditData[0];  ///< TDCreditData[count],TDDParam

        }
    }

    /// <summary>
    /// Carries two credit values, max_credit and last_credit, both starting at 0.
    /// </summary>
    public class stTDCreditUserCmd : stDataUserCmd
    {
        public uint max_credit;

        public uint last_credit;

        // Methods
        public stTDCreditUserCmd()
        {

            this.byParam = GlobalMembersDataUserCmd.SEND_TD_CREDIT_DATA_USER_CMD;

            this.max_credit = 0;

            this.last_credit = 0;

        }
    }

    public class stSpecialOfficialUserCmd : stDataUserCmd
    {
        public byte sex;  //Boy Girl
        public uint type; //enchgSpecialOfficialType
        public byte isSet; //0不保持	1保持
        // Methods
        public stSpecialOfficialUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.SPECIAL_OFFICIAL;
            this.sex = 0; //Protector  Defender
            this.type = 0; //不保持保持
            this.isSet = 0;//0不保持	1保持
        }
    }

    /// <summary>
    /// GM view of one user. The constructor allocates a 33-byte name and 6 skill_level bytes, and
    /// leaves the numeric fields at their zero defaults.
    /// </summary>
    public class GmCheckUserInfo
    {
        public uint uid;
        public UInt16 level;
        public UInt16 second_level;
        public ulong money;
        public ulong bindmoney;
        public ulong money_income;
        public ulong money_pay;
        public UInt16 ip_punish_level;
        public byte[] name;
        public byte[] skill_level;

        public GmCheckUserInfo()
        {
            name = new byte[33];
            skill_level = new byte[6];
        }
    }
    /// <summary>
    /// size states how many GmCheckUserInfo entries info holds, and info starts empty.
    /// </summary>
    public class stRetUserInfoGmUserCmd : stDataUserCmd
    {
        public uint size;
        public GmCheckUserInfo[] info;

        public stRetUserInfoGmUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.RET_USER_INFO_GM_PARA;
            this.size = 0;
            this.info = new GmCheckUserInfo[0];
        }
    }



    /// <summary>
    /// No constructor, so all four fields start at 0, and instances exist only where other code
    /// creates them.
    /// </summary>
    public class EnhanceSoulData
    {
        public UInt16 value;
        public uint over_dur;
        public byte level;
        public uint cost;   //之前的数据，上次离线时保存下来的数据
    }

    public class stSendEnhanceSoulUserCmd : stDataUserCmd
    {
        public EnhanceSoulData[] data;                   //五系灵气的数据

        // Methods
        public stSendEnhanceSoulUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.SEND_ENHANCE_SOUL_DATA_PARA;
            // Five slots, each null until an EnhanceSoulData is assigned to it.
            data = new EnhanceSoulData[5]; ///5项数据
        }
    }

    public class stEnhanceSoulUserCmd : stDataUserCmd
    {
        public byte type;            //点灵气的类型，代表什么系
        public byte level;    //点灵气的次数

        // Methods
        public stEnhanceSoulUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.ENHANCE_SOUL_DATA_PARA;
            this.type = 0;
            this.level = 0;
        }
    }

    /// <summary>
    /// Forbidden-word list update. Each WordItem owns its own 32-byte words buffer from a field
    /// initializer.
    /// </summary>
    public class stChangeForbidWordList : stDataUserCmd
    {
        public class WordItem
        {
            public byte[] words = new byte[32];
        }

        public byte flag;
        public UInt32 count;
        /// <summary>
        /// Starts empty, and count has to match the number of WordItem entries placed here.
        /// </summary>
        public WordItem[] list;

        public stChangeForbidWordList()
        {
            this.byParam = GlobalMembersDataUserCmd.CHANGE_FORBID_WORD_LIST;
            count = 0; //0表示发的都是非法字，1表示发的都是合法字
            flag = 0;
            list = new WordItem[0];
        }
    }

    /// <summary>
    /// 发送职业排行榜请求
    /// </summary>
    public class stReqProfFellowRankUserCmd : stDataUserCmd
    {
        public UInt32 zonetype;                   //排行榜类型
        public UInt32 num; 		                //每次请求的个数

        public stReqProfFellowRankUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.REQ_PROF_FELLOW_RANK;
            zonetype = 0;           //排行类型
            this.num = 5;           //每次请求的个数
        }
    }

    //请求领取护法的幸运值
    public class stCheckGuardLuckyValueCmd : stDataUserCmd
    {
        /// <summary>
        /// Carries lucky and cost, both starting at 0.
        /// </summary>
        public uint lucky;
        public uint cost;

        public stCheckGuardLuckyValueCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.CHECK_GUARD_LUCKYVALUE_PARA;
            this.lucky = 0;
            this.cost = 0;
        }
    }

    //兑换护法的幸运值
    public class stExchangeGuardLuckyValueCmd : stDataUserCmd
    {
        public byte step;//查询和客户端通知服务器
        public stExchangeGuardLuckyValueCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.EXCHANGE_GUARD_LUCKYVALUE_PARA;
            this.step = 0;
        }
    }

    //客户端请求新boss信息
    public class stReqNewBossDataUserCmd : stDataUserCmd
    {
        /// <summary>
        /// No payload, so the subcommand id alone makes the request.
        /// </summary>
        public stReqNewBossDataUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.REQ_NEWBOSS_DATA_PARA;
        }
    }

    //服务器返现newboss的信息
    public class stRetNewBossDataUserCmd : stDataUserCmd
    {
        /// <summary>
        /// One boss entry. mapname gets 33 bytes from its field initializer, and every other field
        /// starts at 0.
        /// </summary>
        public class stNewBossItem
        {
            public UInt32 time;//boss出现时间
            public byte[] mapname = new byte[33];
            public UInt32 npcid;
            public byte death;//0存活，1死亡
            public UInt32 hp;
            public UInt32 maxhp;
            public byte no;
            public byte superboss;
            public byte asksept;
            public UInt16 septnum;
        }

        public UInt32 asksept1;
        public UInt32 asksept2;
        public UInt32 todaykill;
        public UInt32 relives;
        public UInt32 size;
        public stNewBossItem[] data;

        /// <summary>
        /// todaykill is not assigned here but starts at 0 by default. byParam is set last, which
        /// changes nothing because the object is complete only when the constructor returns.
        /// </summary>
        public stRetNewBossDataUserCmd()
        {
            asksept1 = 0;
            asksept2 = 0;
            relives = 0;
            size = 0;
            data = new stNewBossItem[0];
            this.byParam = GlobalMembersDataUserCmd.RET_NEWBOSS_DATA_PARA;
        }
    }

    //服务器通知客户端boss状态
    public class stNotifyNewBossDataUserCmd : stDataUserCmd
    {
        /// <summary>
        /// type is not assigned in the constructor and starts at 0.
        /// </summary>
        public byte type;

        public stNotifyNewBossDataUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.NOTIFY_NEWBOSS_DATA_PARA;
        }
    }

    //通知客户端每周邀请工资福利领取情况
    public class stNotifySalaryAdditionCmd : stDataUserCmd
    {
        public ulong addition;

        /// <summary>
        /// A 256-byte buffer created by the field initializer before the constructor body runs.
        /// </summary>
        public byte[] desc = new byte[256];

        public stNotifySalaryAdditionCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.NOTIFY_SALARY_ADDITION_PARA;
            addition = 0;

        }
    }

    //客户端请求贺词
    public class stReqFlowerDeclareUserCmd : stDataUserCmd
    {

        /// <summary>
        /// No payload beyond the subcommand id.
        /// </summary>
        public stReqFlowerDeclareUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.REQ_FLOWER_DECLARE_PARA;
        }
    }

    //服务端返回贺词
    public class stRetFlowerDeclareUserCmd : stDataUserCmd
    {

        /// <summary>
        /// 256 + 1 = 257 bytes, allocated by the field initializer.
        /// </summary>
        public byte[] text = new byte[256 + 1];
        public stRetFlowerDeclareUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.RET_FLOWER_DECLARE_PARA;
        }
    }

    //服务端返回告知需要贺词弹出框
    public class stNeedFlowerVoteUserCmd : stDataUserCmd
    {
        /// <summary>
        /// Same 257-byte text buffer size as stRetFlowerDeclareUserCmd.
        /// </summary>
        public byte[] text = new byte[256 + 1];

        public stNeedFlowerVoteUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.NEED_FLOWER_VOTE_PARA;
        }
    }

    /**
     * \brief 查询送花信息
     */
    public class stReqFlowerVoteInfoUserCmd : stDataUserCmd
    {
        /// <summary>
        /// Carries the uid being queried, starting at 0.
        /// </summary>
        public uint uid;
        public stReqFlowerVoteInfoUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.REQ_FLOWER_VOTE_INFO_PARA;
            uid = 0;
        }
    }
    /// <summary>
    /// Flower vote details. name (33 bytes) and text (257 bytes) come from field initializers,
    /// which run before the constructor body sets the numbers to 0.
    /// </summary>
    public class stRetFlowerVoteInfoUserCmd : stDataUserCmd
    {
        public uint uid;
        public uint country;
        public byte has_blog;
        public byte has_album;
        public byte today_place;
        public uint today_flower;
        public uint timestamp;
        public byte[] name = new byte[32 + 1];
        public byte[] text = new byte[256 + 1];

        public stRetFlowerVoteInfoUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.RET_FLOWER_VOTE_INFO_PARA;
            this.uid = 0;
            this.country = 0;
            this.has_blog = 0;
            this.has_album = 0;
            this.today_place = 0;
            this.today_flower = 0;
            this.timestamp = 0;
        }


    };

    /// <summary>
    /// today_place is not assigned in the constructor and starts at 0 by default, like the three
    /// fields that are.
    /// </summary>
    public class stRefreshTodayFlowerUserCmd : stDataUserCmd
    {
        public uint uid;
        public uint today_flower;
        public byte today_place;
        public byte flag;

        public stRefreshTodayFlowerUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.REFRESH_TODAY_FLOWER_PARA;
            this.uid = 0;
            this.today_flower = 0;
            this.flag = 0;
        }

    }

    /**
     * \brief 询问新BOSS
     */
    public class stReqAskNewBossDataUserCmd : stDataUserCmd
    {
        /// <summary>
        /// Carries a time and a one-byte no, both starting at 0.
        /// </summary>
        public uint time;
        public byte no;

        public stReqAskNewBossDataUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.REQ_ASK_NEWBOSS_DATA_PARA;
            time = 0;
            no = 0;
        }
    }

    public class stShowNewPeopleAwardUserCmd : stDataUserCmd
    {
        /// <summary>
        /// One timed award entry. Its four fields start at 0 because it has no constructor.
        /// </summary>
        public class stOnlineObj
        {
            public uint onlinetime; //时间点
            public byte award;      //0未领取，1已领取，2已经错过
            public uint remaintime; //还剩余时间
            public uint objid;      //物品ID
        }
        public byte offlineexp;      //离线经验'
        public byte offline;         //离线托管
        public byte createdays;     //创建天数
        public byte today_days;
        public byte today_award;     //0未领取，1已领取，
        public uint today_obj;
        public byte next_days;      //0未领取，1已领取，2已经错过
        public uint next_obj;
        public byte round;
        public uint gameendtime;
        public uint size;
        /// <summary>
        /// Holds size stOnlineObj entries once filled, and starts as an empty array.
        /// </summary>
        public stOnlineObj[] data;

        public stShowNewPeopleAwardUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.SHOW_NEW_PEOPLE_AWARD_PARA;
            offlineexp = 0;
            offline = 0;
            createdays = 0;
            // Chained assignment sets both today_days and today_award to 0.
            today_days = today_award = 0;
            today_obj = 0;
            next_days = 0;
            next_obj = 0;
            size = 0;
            round = 0;
            gameendtime = 0;
            data = new stOnlineObj[0];
        }
    }

    /// <summary>
    /// Carries two display bytes, is_show and show_guide, both starting at 0.
    /// </summary>
    public class stNeedNewPeopleAwardUserCmd : stDataUserCmd
    {
        public byte is_show;
        public byte show_guide;
        public stNeedNewPeopleAwardUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.NEED_PEOPLE_AWARD_PARA;
            is_show = 0;
            show_guide = 0;
        }

    }

    public class stEnableRentPackUserCmd : stDataUserCmd
    {
        public stEnableRentPackUserCmd()
        {
            // Literal subcommand 197, with no payload.
            this.byParam = 197;
        }
    }

    /// <summary>
    /// Account-safety info. strType is a 32-byte buffer from its field initializer, and the four
    /// numeric fields start at 0.
    /// </summary>
    public class stReqAccSafeInfo : stDataUserCmd
    {
        public uint dwSock;
        public byte isGetAwardThisWeek;
        public uint info;
        public uint giftlevel;
        public byte[] strType = new byte[32];

        public stReqAccSafeInfo()
        {
            this.byParam = GlobalMembersDataUserCmd.REQ_ACCSAFE_INFO;
            this.dwSock = 0;
            this.isGetAwardThisWeek = 0;
            this.info = 0;
            this.giftlevel = 0;

        }
    }


    /// <summary>
    /// No payload beyond GET_ACCSAFE_AWARD.
    /// </summary>
    public class stGetAccSafeAward : stDataUserCmd
    {
        public stGetAccSafeAward()
        {
            this.byParam = GlobalMembersDataUserCmd.GET_ACCSAFE_AWARD;
        }
    }

    /// <summary>
    /// No payload beyond ACC_SAFE_RIGHT.
    /// </summary>
    public class stAccSafeRight : stDataUserCmd
    {
        public stAccSafeRight()
        {
            this.byParam = GlobalMembersDataUserCmd.ACC_SAFE_RIGHT;
        }
    }

    /// <summary>
    /// No payload beyond SPRING_CLOCK_NOTICE.
    /// </summary>
    public class stSpringClockNotice : stDataUserCmd
    {
        public stSpringClockNotice()
        {
            this.byParam = GlobalMembersDataUserCmd.SPRING_CLOCK_NOTICE;
        }
    }


    public class stTellBindIdcard : stDataUserCmd
    {
        public byte type;
        public stTellBindIdcard()
        {
            this.byParam = GlobalMembersDataUserCmd.TELL_BIND_IDCARD;
            this.type = 0; //0 not open 1open 
        }
    }

    /// <summary>
    /// Here byParam is assigned after the fields. The order has no effect on the finished object.
    /// </summary>
    public class stReqOpenSkySoulCell : stDataUserCmd
    {
        public byte type; //0话费 消耗 1宝贝消耗
        public uint cell;
        public uint thisid;

        public stReqOpenSkySoulCell()
        {
            this.type = 0;
            this.cell = 0;
            this.thisid = 0;
            this.byParam = GlobalMembersDataUserCmd.REQ_OPEN_SKYSOULCELL;

        }
    }

    public class stAnsOpenSkySoulCell : stDataUserCmd
    {
        /// <summary>
        /// result is a single byte whose two values are described beside it, starting at 0.
        /// </summary>
        public byte result; //1 success 0 fail
        public stAnsOpenSkySoulCell()
        {
            this.result = 0;
            this.byParam = GlobalMembersDataUserCmd.ANS_OPEN_SKYSOULCELL;
        }
    }

    public class stNotifySkySoulTipsState : stDataUserCmd
    {
        public byte state; //0 enable 1disable 
        public uint open_time; //kai kai kai 的剩余时间
        public stNotifySkySoulTipsState()
        {
            this.state = 0;
            this.open_time = 0;
            this.byParam = GlobalMembersDataUserCmd.NOTIFY_SKYSOUL_TIPS_STATE;
        }
    }

    /// <summary>
    /// Carries an equip_id and a stone_id, both starting at 0.
    /// </summary>
    public class stReqComposeSkySoulEquip : stDataUserCmd
    {
        public uint equip_id;
        public uint stone_id;
        public stReqComposeSkySoulEquip()
        {
            this.byParam = GlobalMembersDataUserCmd.REQ_COMPOSE_SKYSOULEQUIP;
            this.equip_id = 0;
            this.stone_id = 0;
        }
    }

    /// <summary>
    /// Carries an equip_id and a staff_id, both starting at 0.
    /// </summary>
    public class stReqDecomposeSkySoulEquip : stDataUserCmd
    {
        public uint equip_id;
        public uint staff_id;
        public stReqDecomposeSkySoulEquip()
        {
            this.byParam = GlobalMembersDataUserCmd.REQ_DECOMPOSE_SKYSOULEQUIP;
            this.equip_id = 0;
            this.staff_id = 0;
        }
    }

    public class stRefreshSkySoulEquip : stDataUserCmd
    {
        public uint crystal1_id;
        public uint crystal2_id;
        public stRefreshSkySoulEquip()
        {
            // Literal subcommand 208 with two crystal ids, both starting at 0.
            this.byParam = 208;
            this.crystal1_id = 0;
            this.crystal2_id = 0;
        }
    }

    /// <summary>
    /// One state byte under NOTIFY_SKYSOUL_GM_STATE, starting at 0.
    /// </summary>
    public class stNotifySkySoulGmState : stDataUserCmd
    {
        public byte state;
        public stNotifySkySoulGmState()
        {
            this.byParam = GlobalMembersDataUserCmd.NOTIFY_SKYSOUL_GM_STATE;
            this.state = 0;
        }
    }

    /// <summary>
    /// One type byte under REQ_CLEINT_TYPE, starting at 0.
    /// </summary>
    public class stReqClientType : stDataUserCmd
    {
        public byte type;
        public stReqClientType()
        {
            this.byParam = GlobalMembersDataUserCmd.REQ_CLEINT_TYPE;
            this.type = 0;
        }
    }


    /// <summary>
    /// One type byte under NOTIFY_SKYSOUL_TIPS, starting at 0.
    /// </summary>
    public class stNotifySkySoulTips : stDataUserCmd
    {
        public byte type;
        public stNotifySkySoulTips()
        {
            this.byParam = GlobalMembersDataUserCmd.NOTIFY_SKYSOUL_TIPS;
            this.type = 0;
        }
    }

    public class stNotifyFirst5SameWhiteEquip : stDataUserCmd
    {
        public byte show;
        public uint num;
        public UInt16 color;
        public stNotifyFirst5SameWhiteEquip()
        {
            // Literal subcommand 212. show, num and the 16-bit color all start at 0.
            this.byParam = 212;
            this.show = 0;
            this.num = 0;
            this.color = 0;
        }
    }

    public class stGMDataUserCmd : stDataUserCmd
    {
        public UInt16 count;//当前分包数量
        public UInt16 total;//总的分包数
        public byte[] title = new byte[32 + 1];//标题
        /// <summary>
        /// 2048 * 2 + 1 = 4097 bytes per message, with a 33-byte title beside it. count and total
        /// start at 0.
        /// </summary>
        public byte[] data = new byte[2048 * 2 + 1];//数据

        public stGMDataUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.GM_DATA_PARA;
            this.count = 0;
            this.total = 0;
        }
    }

    /// <summary>
    /// All seven fields start at 0, so close reads 0 until set.
    /// </summary>
    public class stRetShowLuckyBagPicture : stDataUserCmd
    {
        public uint needTime;         //时间
        public uint todayMaxNum;      //将卷轴转换为元宝的固定值，即今天通过卷轴获取的最大元宝数量 
        public uint todayAwardNum;    //今天已经通过卷轴获得的元宝数量
        public uint totalMaxNum;      //将卷轴转换为元宝的固定值，即总共通过卷轴获取的最大元宝数量
        public uint totalAwardNum;    //总共已经通过卷轴获得的元宝数量
        public uint luckyBagID;       //幸运袋子的ID
        public byte close;            //是否关闭

        public stRetShowLuckyBagPicture()
        {
            this.byParam = GlobalMembersDataUserCmd.RET_SHOW_LUCKY_BAG_PICTURE;
            this.needTime = 0;
            this.todayMaxNum = 0;
            this.todayAwardNum = 0;
            this.totalMaxNum = 0;
            this.totalAwardNum = 0;
            this.luckyBagID = 0;
            this.close = 0;
        }
    }

    /// <summary>
    /// Carries the luckyBagID to preview, starting at 0.
    /// </summary>
    public class stReqPreviewLuckyBagUserCmd : stDataUserCmd
    {
        public uint luckyBagID;
        public stReqPreviewLuckyBagUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.REQ_PREVIEW_LUCKY_BAG;
            this.luckyBagID = 0;
        }
    }

    /// <summary>
    /// Carries the luckyBagID to claim, starting at 0.
    /// </summary>
    public class stReqGetLuckyBagUserCmd : stDataUserCmd
    {
        public uint luckyBagID;
        public stReqGetLuckyBagUserCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.REQ_GET_LUCKY_BAG;
            this.luckyBagID = 0;
        }
    }

    /// <summary>
    /// No payload beyond OPEN_TREASCHEST_SHOW_INTERFACE.
    /// </summary>
    public class stOpenTreasChestShowInterface : stDataUserCmd
    {
        public stOpenTreasChestShowInterface()
        {
            this.byParam = GlobalMembersDataUserCmd.OPEN_TREASCHEST_SHOW_INTERFACE;
        }
    }

    /// <summary>
    /// Fifteen counters, the flag byte plus fourteen uints. Each is reset to 0 explicitly in the
    /// constructor.
    /// </summary>
    public class stReturnObtainShovelInterfaceInfo : stDataUserCmd
    {
        public byte flag;
        public uint onlineTime;
        public uint needTime;
        public uint totalShovel;
        public uint gotShovel;
        public uint useTreasure;
        public uint extraShovel;
        public uint todayNeedPoint;
        public uint todayGotShovel;
        public uint todayPoint;
        public uint todayMaxPoint;
        public uint activeNeedPoint;
        public uint activeGotShovel;
        public uint activePoint;
        public uint activeMaxPoint;

        public stReturnObtainShovelInterfaceInfo()
        {
            this.byParam = GlobalMembersDataUserCmd.RETURN_OBTAIN_SHOVEL_INTERFACE_INFO;
            this.flag = 0;
            this.onlineTime = 0;
            this.needTime = 0;
            this.totalShovel = 0;
            this.gotShovel = 0;
            this.useTreasure = 0;
            this.extraShovel = 0;
            this.todayNeedPoint = 0;
            this.todayGotShovel = 0;
            this.todayPoint = 0;
            this.todayMaxPoint = 0;
            this.activeNeedPoint = 0;
            this.activeGotShovel = 0;
            this.activePoint = 0;
            this.activeMaxPoint = 0;
        }
    }

    /// <summary>
    /// One type byte under REQ_OBTAIN_SHOVEL, starting at 0.
    /// </summary>
    public class stReqObtainSHovel : stDataUserCmd
    {
        public byte type;
        public stReqObtainSHovel()
        {
            this.byParam = GlobalMembersDataUserCmd.REQ_OBTAIN_SHOVEL;
            this.type = 0;
        }
    }

    /// <summary>
    /// No payload beyond COUNTRY_OFFICAL_CONSUME_TREASURE.
    /// </summary>
    public class stCountryOfficalConsumeTreasure : stDataUserCmd
    {
        public stCountryOfficalConsumeTreasure()
        {
            this.byParam = GlobalMembersDataUserCmd.COUNTRY_OFFICAL_CONSUME_TREASURE;
        }
    }

    /// <summary>
    /// Carries one thisid, starting at 0.
    /// </summary>
    public class stChangeTanbaoLinUse : stDataUserCmd
    {
        public uint thisid;
        public stChangeTanbaoLinUse()
        {
            this.byParam = GlobalMembersDataUserCmd.CHANGE_TANBAOLIN_USE;
            this.thisid = 0;
        }
    }

    /// <summary>
    /// Carries two bytes, close and flag, and a lasttime uint, all starting at 0.
    /// </summary>
    public class stDisplayTreasureChestButton : stDataUserCmd
    {
        public byte close;
        public byte flag;
        public uint lasttime;
        public stDisplayTreasureChestButton()
        {
            this.byParam = GlobalMembersDataUserCmd.DISPALY_TREASURE_CHEST_BUTTON;
            this.close = 0;
            this.flag = 0;
            this.lasttime = 0;
        }
    }

    /// <summary>
    /// Carries a close byte and a uid, both starting at 0.
    /// </summary>
    public class stJunDunOpenCloseSet : stDataUserCmd
    {
        public byte close;
        public uint uid;

        public stJunDunOpenCloseSet()
        {
            this.byParam = GlobalMembersDataUserCmd.JUNDUN_OPEN_CLOSE_SET;
            close = 0;
            uid = 0;
        }
    }
    /// <summary>
    /// Carries a type byte with point and uid, all starting at 0.
    /// </summary>
    public class stJuDunPointQryAndGetGift : stDataUserCmd
    {
        public byte type;
        public uint point;
        public uint uid;

        public stJuDunPointQryAndGetGift()
        {
            this.byParam = GlobalMembersDataUserCmd.JUDUNPOINT_QRY_AND_GETGIFT;
            this.type = 0;
            this.point = 0;
            this.uid = 0;
        }
    }
    /// <summary>
    /// No payload beyond ACCOUNT_SAFE_MONTH_NOTICE.
    /// </summary>
    public class stAccountSafeMonthNotice : stDataUserCmd
    {
        public stAccountSafeMonthNotice()
        {
            this.byParam = GlobalMembersDataUserCmd.ACCOUNT_SAFE_MONTH_NOTICE;
        }

    }
    /// <summary>
    /// Carries one uid, starting at 0.
    /// </summary>
    public class stGetAccountSafeMonthGift : stDataUserCmd
    {
        public uint uid;
        public stGetAccountSafeMonthGift()
        {
            this.byParam = GlobalMembersDataUserCmd.GET_ACCOUNT_SAFE_MONTH_GIFT;
            this.uid = 0;
        }
    }

    /// <summary>
    /// Carries times and uid, both starting at 0.
    /// </summary>
    public class stToplevelGiftGetTimes : stDataUserCmd
    {
        public uint times;
        public uint uid;

        public stToplevelGiftGetTimes()
        {
            this.byParam = GlobalMembersDataUserCmd.TOPLEVEL_GIFT_GETTIMES;
            this.times = 0;
            this.uid = 0;
        }
    }

    /// <summary>
    /// Carries a show byte, showLv and zoneId, all starting at 0, with byParam assigned last.
    /// </summary>
    public class stNotifyNewBossRightBtnUserCmd : stDataUserCmd
    {
        public byte show;
        public uint showLv;
        public uint zoneId;

        public stNotifyNewBossRightBtnUserCmd()
        {
            show = 0;
            showLv = 0;
            zoneId = 0;
            this.byParam = GlobalMembersDataUserCmd.NOTIFY_NEWBOSS_RIGHT_BTN_PARA;
        }
    }

    public class stFlowerSortColor7RightBtnUserCmd : stDataUserCmd
    {
        public byte show;
        public uint begintime;
        public uint endtime;
        public uint rankbegintime;
        public uint rankendtime;

        public stFlowerSortColor7RightBtnUserCmd()
        {
            // Literal subcommand 229. The four time fields and show start at 0.
            this.byParam = 229;
            show = 0;
            begintime = 0;
            endtime = 0;
            rankbegintime = 0;
            rankendtime = 0;
        }
    }

    public class stFlowerSortColor7ReqSortListUserCmd : stDataUserCmd
    {
        public byte type;

        public stFlowerSortColor7ReqSortListUserCmd()
        {
            // Literal subcommand 230, carrying one type byte.
            this.byParam = 230;
            type = 0;
        }
    }

    /// <summary>
    /// Literal subcommand 231. size states how many Item rows data holds, and each Item has its own
    /// 33-byte name.
    /// </summary>
    public class stFlowerSortColor7RetSortListUserCmd : stDataUserCmd
    {
        public class Item
        {
            public uint charid;
            public uint country;
            public uint sept;
            public uint num;
            public uint rank;
            public uint nextLevelNum;
            public byte[] name = new byte[32 + 1];
        }

        public byte type;
        public uint size;
        public Item[] data;

        public stFlowerSortColor7RetSortListUserCmd()
        {
            this.byParam = 231;
            type = 0;
            size = 0;
            data = new Item[0];
        }
    }

    /// <summary>
    /// Literal subcommand 232, with the same size and data pairing as the sorted list but shorter
    /// Item rows.
    /// </summary>
    public class stFlowerSortColor7GotListUserCmd : stDataUserCmd
    {
        public class Item
        {
            public uint charid;
            public uint country;
            public uint sept;
            public uint num;
            public byte[] name = new byte[32 + 1];
        }

        public byte type;
        public uint size;
        public Item[] data;

        public stFlowerSortColor7GotListUserCmd()
        {
            this.byParam = 232;
            type = 0;
            size = 0;
            data = new Item[0];
        }
    }

    /// <summary>
    /// Literal subcommand 233. size states how many award ranges data holds, each giving from, to,
    /// objid, num and bind.
    /// </summary>
    public class stFlowerSortColor7AwardInfoUserCmd : stDataUserCmd
    {
        public class Item
        {
            public uint from;
            public uint to;
            public uint objid;
            public uint num;
            public uint bind;
        }

        public uint size;
        public Item[] data;

        public stFlowerSortColor7AwardInfoUserCmd()
        {
            this.byParam = 233;
            size = 0;
            data = new Item[0];
        }
    }

    public class stUpgradeWeaponBookCmd : stDataUserCmd
    {
        public uint bookID;//升级的技能ID

        public stUpgradeWeaponBookCmd()
        {
            // Carries the bookID to upgrade, starting at 0.
            this.byParam = GlobalMembersDataUserCmd.UPGRADE_WEAPON_SKILL_BOOK_PARA;
            bookID = 0;
        }
    }

    public class stSetUserIFPointsCmd : stDataUserCmd
    {
        /// <summary>
        /// Type_None and Type_UpdateShow take the implicit values 0 and 1. The type field is a
        /// byte, so an eType is stored by casting it, and the constructor's 0 equals Type_None.
        /// </summary>
        public enum eType
        {
            Type_None,			//属性被锁定，不处理
            Type_UpdateShow,	//更新被动加成显示，传输force属性值
        }

        public uint	inforce;				//内部战斗力
        public uint	force;				    //影响对外内功显示的属性值
        public byte	type;					//操作类型
        
        public stSetUserIFPointsCmd()
        {
            this.byParam = GlobalMembersDataUserCmd.SET_USER_IF_POINTS_PARA;
            inforce = 0;
            force	= 0;
            type	= 0;
        }
    }
}
