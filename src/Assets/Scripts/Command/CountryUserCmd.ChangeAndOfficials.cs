/*
 * Declares country command messages for moving a sept to another country, buying change tickets,
 * sending an official to prison, listing country leaders, a king's punishment of foreigners and an
 * ally-leader message, plus a table of integer parameter constants. Each message class derives
 * from stCountryUserCmd, and its constructor marks the subtype by setting byParam from
 * GlobalMembersCountryUserCmd. No code in this file reads or writes these messages. The classes
 * are plain field holders whose fixed-size byte and array fields are allocated when an instance is
 * created.
 */
using Assets.Scripts.Command.evtatra;
using Assets.Scripts.Command;
using ProtoBuf;

namespace Assets.Scripts.Command
{
    /// <summary>
    /// Sept country-change status: money needed and held, a user count, three ticket tiers that
    /// each pair a count (needtickets*) with a cost (ticketCost*), a change limit, per-country
    /// entries and a per-member list.
    /// </summary>
    public class stSeptChangeCountryUserCmd : stCountryUserCmd
    {
        public uint country;
        public ulong needmoney;
        public ulong allmoney;
        public uint usercount;
        public uint size;
        public byte buyticket;
        public ushort needtickets;
        public ushort needtickets2;
        public ushort needtickets3;
        public ulong ticketCost;
        public ulong ticketCost2;
        public ulong ticketCost3;
        public byte changelimit;
        /// <summary>
        /// Thirteen slots are allocated up front, and each starts at its element type's default
        /// value, so readers cannot assume the entries have been populated.
        /// </summary>
        public stChangeCountryInfo[] countryinfo = new stChangeCountryInfo[13];
        /// <summary>
        /// Starts as an empty array. usercount and size are separate fields, and nothing in this
        /// class keeps them equal to data.Length.
        /// </summary>
        public stUserChangeInfo[] data = new stUserChangeInfo[0];
        /// <summary>
        /// byParam identifies the message as the sept-change subtype. The assignments after it put
        /// every numeric field at zero.
        /// </summary>
        public stSeptChangeCountryUserCmd()
        {
            byParam = GlobalMembersCountryUserCmd.INFO_SEPT_CHANGE_COUNTRY__USERCMD;
            size = 0;
            needmoney = 0;
            allmoney = 0;
            usercount = 0;
            buyticket = 0;
            needtickets = 0;
            needtickets2 = 0;
            needtickets3 = 0;
            ticketCost = 0;
            ticketCost2 = 0;
            ticketCost3 = 0;
            changelimit = 0;
        }
        /// <summary>
        /// Per-member entry with two status bytes and a 33-byte name buffer, which stays
        /// zero-filled until written.
        /// </summary>
        public class stUserChangeInfo
        {
            public byte online;
            public byte is_ok;
            public byte[] name = new byte[33];
            public stUserChangeInfo()
            {

            }
        }

    }
    /// <summary>
    /// Carries only the target country. dst_country is a byte while
    /// stSeptChangeCountryUserCmd.country is a uint, so copying between them narrows any value
    /// above 255.
    /// </summary>
    public class stSetSeptChangeCountryUserCmd : stCountryUserCmd
    {
        public byte dst_country;
        public stSetSeptChangeCountryUserCmd()
        {
            byParam = GlobalMembersCountryUserCmd.SET_SEPT_CHANGE_COUNTRY__USERCMD;
            dst_country = 0;
        }
    }

    /// <summary>
    /// The constructor sets only byParam, so country keeps the C# default of 0 until assigned.
    /// </summary>
    public class stBuyChangeCountryTicketUserCmd : stCountryUserCmd
    {
        public byte country;
        public stBuyChangeCountryTicketUserCmd()
        {
            byParam = GlobalMembersCountryUserCmd.BUY_CHANGE_COUNTRY_TICKET_USERCMD;
        }
    }
    /// <summary>
    /// Names the official to imprison by country and userId. Both start at 0.
    /// </summary>
    public class stSendOfficailToPrisonUserCmd : stCountryUserCmd
    {
        public uint country;
        public uint userId;
        public stSendOfficailToPrisonUserCmd()
        {
            country = 0;
            userId = 0;
            byParam = GlobalMembersCountryUserCmd.REQ_SEND_OFFICIAL_TO_PRISON;
        }
    }
    /// <summary>
    /// A leader list where each LeaderInfo carries an id, an official value and a 32-byte name.
    /// info starts empty, and country and size are left at their default of 0 by the constructor.
    /// </summary>
    public class stCountryLeaderInfoListUserCmd : stCountryUserCmd
    {
        public class LeaderInfo
        {
            public uint userId;
            public uint official;
            public byte[] name = new byte[32];
            public LeaderInfo()
            {
                userId = 0;
                official = 0;
            }
        }
        public uint country;
        public uint size;
        public LeaderInfo[] info = new LeaderInfo[0];
        public stCountryLeaderInfoListUserCmd()
        {
            byParam = GlobalMembersCountryUserCmd.SEND_COUNTRY_LEADER_INFO_LIST;
        }
    }

    /// <summary>
    /// A single outcome byte, isSuc, which is zero at construction.
    /// </summary>
    public class stSendOfficailToPrisonFailUserCmd : stCountryUserCmd
    {
        public byte isSuc;
        public stSendOfficailToPrisonFailUserCmd()
        {
            isSuc = 0;
            byParam = GlobalMembersCountryUserCmd.REQ_SEND_OFFICIAL_TO_PRISON_FAIL;
        }
    }
    /// <summary>
    /// method keeps its default of 0 because the constructor sets only byParam.
    /// </summary>
    public class stKingPunishForeignCmd : stCountryUserCmd
    {
        public uint method;
        public byte[] name = new byte[32];//当惩罚一种族时存放族长名字
        public stKingPunishForeignCmd()
        {
            byParam = GlobalMembersCountryUserCmd.KING_PUNISH_FOREIGN_PARA;
        }
    }
    /// <summary>
    /// Carries one fixed 256-byte msg buffer and nothing else.
    /// </summary>
    public class stAllyLeaderCodCmd : stCountryUserCmd
    {
        public byte[] msg = new byte[256];
        public stAllyLeaderCodCmd()
        {
            byParam = GlobalMembersCountryUserCmd.ALLY_LEADER_COD_PARA;
        }
    }

    /// <summary>
    /// Plain int constants that run without gaps from 21 to 96, followed by two values of a
    /// different kind. The constructors in this file take byParam from GlobalMembersCountryUserCmd,
    /// not from this class, so editing a value here does not change what those messages carry.
    /// </summary>
    internal sealed class DefineConstantsCountryUserCmd
    {
        public const int FORBID_TALK_COUNTRY_PARA = 21;				//禁止国家频道说话	
        public const int REQ_TECH_PARA = 22;					//国家科技查看
        public const int RTN_TECH_PARA = 23;					//返回国家科技查看
        public const int REQ_WAIT_OFFICIAL_PARA = 24;					//请求候任官列表
        public const int RTN_WAIT_OFFICIAL_PARA = 25;					//返回候任官列表
        public const int SET_TECH_SEARCH_PARA = 26;					//设置科技研发
        public const int UP_TECH_DEGREE_PARA = 27;					//通知给玩家加贡献
        public const int CONFIRM_SEARCHER_PARA = 28;					//确认官员研究
        public const int DISENABLEL_OGIN_COUNTRY_PARA = 29;					//禁止登入国家频道
        public const int CANCEL_TECH_SEARCH_PARA = 30;					//取消科技研发
        public const int ANTI_DARE_COUNTRY_FORMAL_PARA = 31;				//挑战国家令成功,用于通知全国广播
        public const int COUNTRY_NOTE_PARA = 32;					//通告
        public const int REQ_COUNTRY_NOTE_PARA = 33;					//请求通告
        public const int SEND_PRISON_COUNTRY_PARA = 34;					//发送官员监狱
        public const int EMPEROR_PUNISH_COUNTRY_PARA = 35;				//皇帝惩罚
        public const int REQ_GEN_COUNTRY_PARA = 36;					//请求将军列表
        public const int RET_GEN_COUNTRY_PARA = 37;					//返回将军列表
        public const int APPOINT_CATCHER_PARA = 38;					//任命[捕快]
        public const int CANCEL_CATCHER_PARA = 39;					//解除所有的任命
        public const int APPOINT_DIPLOMAT_PARA = 40;					//任命[太傅]
        public const int CANCEL_DIPLOMAT_PARA = 41;					//解除所有的任命
        public const int REQUEST_COUNTRY_POWER_PARA = 42;				//宰相请求国家权劵
        public const int RETURN_COUNTRY_POWER_PARA =43;				//服务器返回 国家权劵
        public const int REQ_DAILY_EMPEROR_MONEY = 44;					//帝王进行每日俸禄结算
        public const int REQ_KING_LIST_PARA = 45;                       //帝王列表请求
        public const int RTN_KING_LIST_PARA = 46;					//返回帝王列表
        public const int REQ_CITY_OWNER_LIST_PARA = 47;					//国家城主列表请求
        public const int RTN_CITY_OWNER_LIST_PARA = 48;					//返回国家城主列表
        public const int REQ_NPC_OWNER_LIST_PARA = 49;					//国家所有NPC归属请求
        public const int RTN_NPC_OWNER_LIST_PARA = 50;					//返回国家NPC归属信息
        public const int REQ_KING_POWER_PARA = 51;						//请求皇帝权力列表
        public const int RTN_KING_POWER_PARA = 52;						//返回皇帝权力列表
        public const int CONFIRM_CAPTION_PARA = 53;					    //确认官员职位研究
        public const int EXPLOIT_EXP_DATA_USERCMD_PARA = 54;			//军功经验换领包	
        public const int QUEST_DARE_COUNTRY_GAMBLE_PARA = 55;					//挑战国家赌坛
        public const int RETURN_GAMBLE_PARA = 56;						//返回国家赌坛
        public const int QUEST_GAMBLE_TABLE_PARA = 57;					//请求赌坛
        public const int RETURN_GAMBLE_TABLE_PARA = 58;					//返回赌坛
        public const int GAMBLE_DARE_PARA = 59;						//下赌注
        public const int REQUEST_GAMBLE_DARE_PARA = 60;					//请求赌注
        public const int RETURN_WIN_GAMBLE_PARA = 61;					//返回中奖彩票
        public const int QUEST_GAMBLE_PARA = 62;						//请求彩票信息
        public const int TAKE_GAMBLE_PARA = 63;						//领取彩票
        public const int QUEST_TAITL_PARA = 64;						//查询称号
        public const int RETURN_TAITL_PARA = 65;						//返回称号
        public const int RETRUN_GAMBLE_STATE_PARA = 66;                //通知赌坛创建成功
        //跨国军功玩法开始
        public const int REQ_CHANGE_COUNTRY_LIST = 67;                  //请求跨国军功活动,改国号、改任务等查询
        public const int RTN_CHANGE_COUNTRY_LIST = 68;                  //回复跨国军功活动状态
        public const int REQ_YUSHI_PARA = 69;                           //请求填写投简历书面申请
        public const int RTN_YUSHI_PARA = 70;                           //回复投简历书面申请
        public const int RTN_YUSHI_SUCCESS_PARA = 71;                   //通知玩家转国投简历成功
        public const int REQ_CANCEL_YUSHI_PARA = 72;                    //请求正在申请的人取消申请
        public const int REQ_CLEAR_RED_PARA = 73;                       //请求当前官员派发完任务后重置任务
        public const int REQ_TABLE_PARA = 74;                           //请求跨国玩法拉帐号名单,限制战场人数
        public const int RTN_CATCHER_PARA = 75;                         //回复怀疑叛国的高官名字
        public const int REQ_DANGER_AREA_PARA = 76;                     //请求危险地区
        public const int RET_DANGER_AREA_PARA = 77;                     //回复危险地区
        public const int GIVEUP_TITLE_PARA = 78;                        //皇帝辞去皇位
        public const int NOTIFY_COUNTRYDARE_EXP = 79;                   //国战经验值(客户端本地播)
        public const int REQUEST_TM_TASK_PARA =80;		                //请求创天下官员日常任务
        public const int GET_TM_POWER_VALUE_LIST = 81;                    //领取创天下官员权限值列表
        public const int RETURN_TM_POWER_VALUE_LIST = 82;               //返回创天下官员权限值列表
        public const int IMPEECH_MY_KING = 83;                          //弹劾
        public const int KEEP_MY_KING = 84;                             //保举
        public const int RETRIEVE_VOTE_CMD = 85;                        //取回选票
        public const int REQ_IMPEECH_KING_INFO = 86;                    //请求弹劾列表
        public const int NOTIFY_TM_TAX_CHANGE = 87;                     //修改创天下皇帝的征收税率
        public const int REQUEST_COUNTRY_PURSE        =88;              //请求国家奖池信息
        public const int NOTIFY_COUNTRY_PURSE        =89;               //同步国家奖池信息
        public const int JOIN_COUNTRY_PURSE = 90;                       //加入国家奖池
        public const int REQUEST_KING_PURSE_INFO = 91;                  //请求奖池信息
        public const int GET_KING_PURSE_INFO = 92;                      //响应奖池信息
        public const int GET_PURSE_MONEY = 93;                          //请求获取奖池钱
        public const int REQUEST_KING_PURSE_LIST = 94;                  //请求奖池列表
        public const int GET_KING_PURSE_LIST = 95;                      //响应奖池列表
        public const int START_GET_TM_TASK=96;			                //通知皇帝开启国家任务
        /// <summary>
        /// This and CHANGE_COUNTRY_TICKET_MONEY fall outside the 21–96 run, so code that treats
        /// every constant in this class as a parameter id would also pick up 150 and 1000000.
        /// </summary>
        public const int IMPEECH_LEVEL = 150;  //弹劾等级
        public const int CHANGE_COUNTRY_TICKET_MONEY = 1000000;		//跨国指令票的价格
    };
}
