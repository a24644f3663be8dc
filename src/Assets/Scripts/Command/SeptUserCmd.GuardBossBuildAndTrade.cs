/*
 * Defines the payload classes for sept user commands: guards, the sept boss, buildings, the
 * orchard, trading, membership requests, rankings and salaries. Each class that derives from
 * stSeptUserCmd selects its sub-command by assigning byParam in its constructor. Most of these
 * values come from GlobalMembersSeptUserCmd, one from DefineConstantsSeptUserCmd, and a few are
 * literal numbers, so a class's type and its byParam must stay paired. Variable-length lists are
 * an entry-count field next to an array that starts empty. Names are fixed 32- or 33-byte buffers,
 * and SeptInfoListItem adds field-by-field copying.
 */
using System;
using UnityEngine;


namespace Assets.Scripts.Command
{
    //帮派哨卫修改
    public class stGetMemberListSeptGuardCmd : stSeptUserCmd
    {
        /// <summary>
        /// A plain uint that is separate from the array, so nothing here keeps it equal to
        /// list.Length; whoever fills one has to set the other.
        /// </summary>
        public uint count;                                        //伤害榜用户列表若没有记录，则为0
        /// <summary>
        /// Starts as a zero-length array rather than null, so code that walks it before it is
        /// filled simply sees no entries, which matches the initial count of 0.
        /// </summary>
        public SeptGuardList[] list = new SeptGuardList[0];       //伤害榜用户列表

        public stGetMemberListSeptGuardCmd() 
        {
            // Picks the guard member-list sub-command; resetting count is redundant with the uint
            // default but keeps the starting state explicit.
            byParam = GlobalMembersSeptUserCmd.GET_MEMBER_LIST_SEPT_GUARD_PARA; count = 0;
        }
    }

    public class stStateSeptGuardCmd : stSeptUserCmd
    {
        /// <summary>
        /// Its default is true, so a freshly built command asks for the patrol to be switched on
        /// unless the caller sets it to false.
        /// </summary>
        public bool state;                                //看守巡逻状态 true:开启, false:关闭

        public stStateSeptGuardCmd() 
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_GUARD_STATE_PARA; state = true;
        }	
    }

    public class stWarningSeptGuardCmd : stSeptUserCmd
    {
        /// <summary>
        /// Has no payload fields, so the sub-command value in byParam is the whole message.
        /// </summary>
        public stWarningSeptGuardCmd() { byParam = GlobalMembersSeptUserCmd.WARNING_SEPT_GUARD_PARA; }
    }

    public class stSeptPlaceSet : stSeptUserCmd
    { 
        public byte type;													//种类 0=升级 1=转让
        /// <summary>
        /// Allocated at 32 bytes, the same size as the name buffer in stCancelPlaceSet, so a name
        /// can be copied between the two without resizing.
        /// </summary>
        public byte[] name = new byte[32];					//玩家名字

        /// <summary>
        /// type starts at 0, the upgrade case in the field comment; a transfer needs it set to 1
        /// explicitly.
        /// </summary>
        public stSeptPlaceSet() { byParam = GlobalMembersSeptUserCmd.SEPT_PLACE_SET; type = 0; }
    }

    public class stCancelPlaceSet : stSeptUserCmd
    { 
        public byte type;													//种类 0=升级 1=转让
        public byte[] name = new byte[32];					//玩家名字

        /// <summary>
        /// Same fields and defaults as stSeptPlaceSet; only the sub-command written into byParam
        /// differs, which is how the two requests are told apart.
        /// </summary>
        public stCancelPlaceSet() { byParam = GlobalMembersSeptUserCmd.CANCEL_PLACE_SET; type = 0; }
    }
    public class stUpSeptCmd : stSeptUserCmd
    {
        public stUpSeptCmd()
        {
            // No payload; the sub-command value alone carries the request.
            byParam = GlobalMembersSeptUserCmd.SEPT_UP_SEPT_PARA;
        }
    };
    public class stExchangeContributeSeptCmd : stSeptUserCmd
    {   // 贡献值兑换物品
        /// <summary>
        /// Starts at 0, so a request sent without setting num asks for zero items.
        /// </summary>
        public uint num;				//兑换物品数量
        public stExchangeContributeSeptCmd()
        {   // 物品兑换帮贡值
            // Both the class comment and this constructor comment describe a contribute exchange,
            // but in opposite directions; the code only fixes the sub-command and a zero num.
            byParam = GlobalMembersSeptUserCmd.EXCHANGE_CONTRIBUTE_SEPT_PARA;
            num = 0;
        }
    };
    public class stMyContributeSeptCmd : stSeptUserCmd
    {   // 我的贡献值信息
        public uint mid;							//角色mid
        public uint contribute;						//剩余帮贡
        public uint contribute_history;             //历史帮贡
        public stMyContributeSeptCmd()
        {
            // The three uint fields are all reset to 0, so an unfilled message reports no
            // remaining and no historical contribution for mid 0.
            byParam = GlobalMembersSeptUserCmd.MY_CONTRIBUTE_SEPT_PARA;
            contribute = 0;
            contribute_history = 0;
            mid = 0;
        }
    };
    public class stShowHelpSeptCmd : stSeptUserCmd
    {   // 显示帮助
        public stShowHelpSeptCmd()
        {
            // Unlike its neighbours, this takes the sub-command from DefineConstantsSeptUserCmd
            // and narrows it with an explicit byte cast before storing it in byParam.
            byParam = (byte)DefineConstantsSeptUserCmd.SHOW_HELP_SEPT_PARA;
        }
    };
    public class stJoinUpBuildSeptCmd : stSeptUserCmd
    {// 参与修建	
        public stJoinUpBuildSeptCmd()
        {
            byParam = GlobalMembersSeptUserCmd.JOIN_UP_BUILD_SEPT_PARA;
        }
    };
    public class stChangeSeptMasterCmd : stSeptUserCmd
    {   // 更换帮主
        /// <summary>
        /// The new master is named by a 32-byte buffer rather than by an id, so the target is
        /// identified only by name.
        /// </summary>
        public byte[] name = new byte[32];				//名称
        public stChangeSeptMasterCmd()
        {
            byParam = GlobalMembersSeptUserCmd.CHANGE_SEPT_MASTER;
        }
    };

    public class stReqPKSeptCmd : stSeptUserCmd
    {
        public uint countryID;				//国家ID
        public stReqPKSeptCmd()
        {
            byParam = GlobalMembersSeptUserCmd.REQ_PK_SEPT;
            // countryID starts at 0; requests that leave it untouched send country 0.
            countryID = 0;
        }
    };  
    public class stRtnSeptPk : stSeptUserCmd
    {   // 返回公会榜
        /// <summary>
        /// dwSize describes how many entries of data are meant, but it is kept separately from
        /// data.Length and starts at 0 alongside an empty array.
        /// </summary>
        public uint dwSize;												// pk榜条数
        public stSeptSortInfo[] data = new stSeptSortInfo[0];			// 公会排名信息
        public stRtnSeptPk()
        {
            byParam = GlobalMembersSeptUserCmd.RTN_SEPT_PK_PARA;
            dwSize = 0;
        }
    };
    public class stCheckOfflineCheat2 : stSeptUserCmd
    {
        public stCheckOfflineCheat2()
        {
            byParam = GlobalMembersSeptUserCmd.CHECK_OFFLINE_CHEAT2;
        }
    };
    //帮会BOSS
    public class stGetSeptBossRewardCmd : stSeptUserCmd
    {
        public stGetSeptBossRewardCmd() {
            // No payload; claiming the boss reward is signalled by the sub-command alone.
            byParam = GlobalMembersSeptUserCmd.GET_SEPT_BOSS_REWARD_PARA;
        }
    }
    public class stIsHasSeptBossRewardCmd : stSeptUserCmd
    {
        /// <summary>
        /// A single byte holding the reward-claim state; it starts at 0.
        /// </summary>
        public byte state;	//领取帮会奖励状态
        public stIsHasSeptBossRewardCmd()
        {
            byParam = GlobalMembersSeptUserCmd.IS_HAS_SEPT_BOSS_REWARD_PARA;
            state = 0;
        }
    }
    public class stSendSeptBossRewardCmd : stSeptUserCmd
    {
        /// <summary>
        /// objID starts at 0 until the reward object is known.
        /// </summary>
        public uint objID;	// 帮会宠物领取奖励物品限制编号
        public stSendSeptBossRewardCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SEND_SEPT_BOSS_REWARD_PARA;
            objID = 0;
        }
    }
    public class stReqSinglePkExp : stSeptUserCmd
    {   // 战斗结束 查询
        public stReqSinglePkExp()
        {
            byParam = GlobalMembersSeptUserCmd.REQ_SINGLEPK_EXP_PARA;
        }
    };
    public class stReqSeptHonor : stSeptUserCmd
    {   // 请求获得帮派荣誉排行榜
        public byte type;
        public stReqSeptHonor()
        {
            byParam = GlobalMembersSeptUserCmd.REQ_SEPT_HONOR_PARA;
            type = 0;
        }
    }
    public class stRenHonor : stSeptUserCmd
    {   // 返回帮派荣誉榜单
        /// <summary>
        /// type, num and size all start at 0; num is the requesting user's own rank and is
        /// independent of the num stored in each entry.
        /// </summary>
        public byte type;					// 0总榜 1本日榜
        public uint num;					// 该用户 排名
        /// <summary>
        /// A byte, so it can describe at most 255 entries of data.
        /// </summary>
        public byte size;
        public sort[] data = new sort[0];
        public stRenHonor()
        {
            byParam = GlobalMembersSeptUserCmd.REN_HONOR_PARA;
            type = 0;
            num = 0;
            size = 0;
        }
        /// <summary>
        /// Each entry carries its own rank and a 32-byte name, so the rank of a row does not depend
        /// on its position in data.
        /// </summary>
        public class sort
        {
            public uint num;                    // 排名
            public byte[] name = new byte[32];
            public sort() { }
        }
    }

    public class stReqSeptSummonUserCmd : stSeptUserCmd
    {	// 请求帮众召集 S -->C
        public byte type;					// 类型
        public uint userID;					// 受邀者id
        public uint action;					// 动作
        public stReqSeptSummonUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.REQ_SEPT_SUMMON_PARA;
            type = 0;
            userID = 0;
            // action starts at 1 while type and userID start at 0, so a new summon message is not
            // all zeros.
            action = 1;
        }
    }
    public class stFeedSeptBossUserCmd : stSeptUserCmd
    {
        public uint objID;
        public stFeedSeptBossUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.FEED_SEPT_BOSS;
            objID = 0;
        }
    }
    public class stAdoptSeptBossUserCmd : stSeptUserCmd
    {
        public stAdoptSeptBossUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.ADOPT_SEPT_BOSS;
        }
    }
    public class stQuestSeptBossUserCmd : stSeptUserCmd
    {
        public uint curPoint;
        public uint nextGradePoint;
        public uint grade;
        public uint color;
        /// <summary>
        /// happy and appetite are signed ints, unlike the uint point and grade fields, so they can
        /// carry negative values.
        /// </summary>
        public int happy;
        public int appetite;
        public bool quest;
        public stQuestSeptBossUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.QUEST_SEPT_BOSS;
            // A chained assignment: nextGradePoint is set to 0 and that result is assigned to
            // curPoint. grade, color, happy and appetite are not touched and keep the C# default
            // of 0.
            curPoint = nextGradePoint = 0;
            quest = false;
        }
    }
    public class stPrepareFeedBossUserCmd : stSeptUserCmd
    {
        public stPrepareFeedBossUserCmd()
        {  
            byParam = GlobalMembersSeptUserCmd.PREPARE_FEED_SEPT_BOSS;
        }
    };
    public class stCheckBossFoodUserCmd : stSeptUserCmd
    {
        public uint objID;
        public stCheckBossFoodUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.CHECK_BOSS_FOOD;
            objID = 0;
        }
    }
    public class stSetSeptBossUserCmd : stSeptUserCmd
    {
        public uint growPoint;
        public int happy;
        public int appetite;
        public uint bossID;
        /// <summary>
        /// Sets only the sub-command; growPoint, happy, appetite and bossID keep their default of 0
        /// until the caller fills them.
        /// </summary>
        public stSetSeptBossUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SET_SEPT_BOSS;
        }
    }
    public class stAttackBossTimeUserCmd : stSeptUserCmd
    {
        public uint time;
        public stAttackBossTimeUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SET_ATTACK_BOSS_TIME;
            // time starts at 0.
            time = 0;
        }
    }
    public class stLoadSeptConfigUserCmd : stSeptUserCmd
    {
        public stLoadSeptConfigUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.LOAD_SEPT_CONFIG;
        }
    }
    //结盟
    public class stSeptContractUserCmd : stSeptUserCmd
    {
        public uint object_id;
        /// <summary>
        /// A rectangular 6-by-32 byte array addressed as mem[row, byte], so it holds six fixed
        /// 32-byte rows in one block and its shape cannot change after construction.
        /// </summary>
        public byte[,] mem = new byte[6, 32];
        public stSeptContractUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_CONTRACT_PARA;
            object_id = 0;
        }
    }
    //盟友逃课
    public class stCheckActiveTimeUserCmd : stSeptUserCmd
    {
        /// <summary>
        /// The member to check is identified by a 32-byte name buffer.
        /// </summary>
        public byte[] mem_name = new byte[32];
        public stCheckActiveTimeUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.CHECK_ACTIVE_TIME_PARA;
        }
    }
    public class ActiveTimeList
    {
        public byte score;
        /// <summary>
        /// Two bytes per entry; the constructor zeroes both slots and score, which are the same
        /// values the runtime already gives.
        /// </summary>
        public byte[] active_time = new byte[2];
        public ActiveTimeList()
        {
            active_time[0] = 0;
            active_time[1] = 0;
            score = 0;
        }

    }
    public class stRetCheckActiveTimeUserCmd : stSeptUserCmd
    {
        /// <summary>
        /// A byte count, so a reply can describe at most 255 ActiveTimeList entries, even though
        /// the array itself is not limited.
        /// </summary>
        public byte count;
        public ActiveTimeList[] active_time_list = new ActiveTimeList[0];
        public stRetCheckActiveTimeUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.RET_CHEC_ACTIVE_TIME_PARA;
            count = 0;
        }
    }
    public class SeptMemberActiveInfo
    {
        public uint activeness;
        public byte[] memberName = new byte[32];
        /// <summary>
        /// Same 2-byte active_time layout as ActiveTimeList, paired here with a uint activeness and
        /// a 32-byte member name.
        /// </summary>
        public byte[] active_time = new byte[2];

        public SeptMemberActiveInfo() { }
    }
    public class stCheckSeptMemberUserCmd : stSeptUserCmd
    {
        public stCheckSeptMemberUserCmd()
        {
            // Uses the literal 94 instead of a named constant, so changes to
            // GlobalMembersSeptUserCmd do not reach this class.
            byParam = 94;
        }
    }
    public class stRetChecSeptMemberUserCmd : stSeptUserCmd
    {
        /// <summary>
        /// A uint count next to an array that starts empty; the two are not linked by code.
        /// </summary>
        public uint count;
        public SeptMemberActiveInfo[] active_info = new SeptMemberActiveInfo[0];
        public stRetChecSeptMemberUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.RET_CHEC_SEPTMEBER_PARA;
            count = 0;
        }
    }
    //帮会动画
    public class strPlaySeptCreationCartoonUserCmd : stSeptUserCmd
    {
        public strPlaySeptCreationCartoonUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.PLAY_SEPT_CREATION_CARTOON_PARA;
        }
    }
    public class stReqeustSeptObjectList : stSeptUserCmd
    {
        public stReqeustSeptObjectList()
        {
            byParam = GlobalMembersSeptUserCmd.REQUEST_SEPT_OBJECT_LIST_PARA;
        }
    }
    //帮会建设
    public class stRequestRepairSeptBuild : stSeptUserCmd
    {
        public byte type;
        public stRequestRepairSeptBuild()
        {
            byParam = GlobalMembersSeptUserCmd.REQUEST_REPAIR_SEPT_BUILD_PARA;
            // type starts at 0; the same default is used by stRequestUpgradeSeptBuild.
            type = 0;
        }
    }
    public class stRequestUpgradeSeptBuild : stSeptUserCmd
    {
        public byte type;
        public stRequestUpgradeSeptBuild()
        {
            byParam = GlobalMembersSeptUserCmd.REQUEST_UPGRADE_SEPT_BUILD_PARA;
            type = 0;
        }
    }
    public class stSelectSeptPlantUserCmd : stSeptUserCmd
    {
        public uint plant;
        public stSelectSeptPlantUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SELECT_SEPT_PLANT_PARA;
            // plant starts at 0 until a choice is written.
            plant = 0;
        }
    }
    public class stIssuePlantGainUserCmd : stSeptUserCmd
    {
        public stIssuePlantGainUserCmd()
        {
            // No payload; issuing the plant gain is carried by the sub-command alone.
            byParam = GlobalMembersSeptUserCmd.ISSUE_PLANT_GAIN_PARA;
        }
    }
    public class stCheckPlantPriceUserCmd : stSeptUserCmd
    {
        public stCheckPlantPriceUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.CHECK_PLANT_PRICE_PARA;
        }
    }
    public class stCheckCompletePlantUserCmd : stSeptUserCmd
    {
        public stCheckCompletePlantUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.CHECK_COMPLETE_PLANT_PARA;
        }
    }

    public class SeptInfo
    {
        public uint sept_id;                // 帮派ID
        /// <summary>
        /// A fixed 32-byte name next to a uint id, so each entry holds both forms of the sept's
        /// identity.
        /// </summary>
        public byte[] sept_name = new byte[32];  // 帮派名称

        public SeptInfo() { }
    }
    public class stSeptNameListUserCmd : stSeptUserCmd
    {
        /// <summary>
        /// A byte count, so at most 255 SeptInfo entries can be announced, and it is left at its
        /// default of 0.
        /// </summary>
        public byte num;
        public SeptInfo[] sept_info = new SeptInfo[0];

        public stSeptNameListUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_INFO_LIST_PARA;
        }
    }
    public class stEnterSpecifySeptMapUserCmd : stSeptUserCmd
    {
        /// <summary>
        /// The target map is selected by sept name in a 32-byte buffer, not by sept id.
        /// </summary>
        public byte[] sept_name = new byte[32];  // 要登陆的帮会名称   
        public stEnterSpecifySeptMapUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.ENTER_SPECIFY_SEPT_MAP_PARA;
        }
    }
    //直播基地
    public class stRequestBaseHomeAssing : stSeptUserCmd
    {
        public stRequestBaseHomeAssing()
        {
            byParam = GlobalMembersSeptUserCmd.REQUEST_BASE_HOME_ASSIGN_PARA;
        }
    }
    public class stReturnBaseHomeAssign : stSeptUserCmd
    {
        /// <summary>
        /// assignable and size are both single bytes starting at 0, so size can describe at most
        /// 255 zInfo entries.
        /// </summary>
        public byte assignable;
        public byte size;
        public zInfo[] info = new zInfo[0];
        public stReturnBaseHomeAssign()
        {
            byParam = GlobalMembersSeptUserCmd.RETURN_BASE_HOME_ASSIGN_PARA;
            size = 0;
            assignable = 0;
        }
        /// <summary>
        /// Nested entry type pairing a byte position with a 32-byte player name; serial is reset to
        /// 0 explicitly.
        /// </summary>
        public class zInfo
        {
            public byte serial;                      //当前分配器锤子顺序
            public byte[] name = new byte[32];        //当前锤子分配玩家名字 
            public zInfo()
            {
                serial = 0;
            }
        }

    }
    public class stRequestUpgradeBaseHome : stSeptUserCmd
    {
        public uint tempid;
        public stRequestUpgradeBaseHome()
        {
            byParam = GlobalMembersSeptUserCmd.REQUEST_UPGRADE_BASE_HOME_PARA;
            // tempid starts at 0 until the base to upgrade is chosen.
            tempid = 0;
        }
    }
    public class stBaseHomeAssignUser : stSeptUserCmd
    {
        /// <summary>
        /// Has the same serial and 32-byte name shape as stReturnBaseHomeAssign.zInfo, but as a
        /// standalone message for a single assignment.
        /// </summary>
        public byte serial;								//当前锤子顺序
        public byte[] name = new byte[32];    //当前锤子分配玩家名字 
        public stBaseHomeAssignUser()
        {
            byParam = GlobalMembersSeptUserCmd.BASE_HOME_ASSIGN_USER_PARA;
            serial = 0;
        }
    }
    //查询每个成员的每日获得帮派资金的情况

    public class stRequestTodaySeptMoneyWayUserCmd : stSeptUserCmd
    {
        public byte[] name = new byte[32];    //要查询玩家名字 
        public stRequestTodaySeptMoneyWayUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.REQUEST_TODAY_SEPT_MONEY_WAY_PARA;
        }
    }
    public class TodaySeptMoneyWay
    {
        /// <summary>
        /// A ushort type with uint time and money; all three start at 0 in the constructor.
        /// </summary>
        public ushort type;					//途径种类 见EnumTodaySeptMoneyWay
        public uint time;					//获得时间
        public uint money;					//获得资金

        public TodaySeptMoneyWay()
        {
            type = 0;
            time = 0;
            money = 0;
        }
    }
    public class stRetTodaySeptMoneyWayUserCmd : stSeptUserCmd
    {
        /// <summary>
        /// A byte count, so at most 255 TodaySeptMoneyWay entries can be described.
        /// </summary>
        public byte count;						//途径数量
        public TodaySeptMoneyWay[] way = new TodaySeptMoneyWay[0];

        public stRetTodaySeptMoneyWayUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.RET_TODAY_SEPT_MONEY_WAY_PARA;
            count = 0;
        }
    }
    public class stRefreshTodaySeptMoneyUserCmd : stSeptUserCmd
    {
        /// <summary>
        /// Carries a refreshed uint total together with the 32-byte name it belongs to; the total
        /// starts at 0.
        /// </summary>
        public uint today_sept_money;
        public byte[] name = new byte[32];    //要查询玩家名字 

        public stRefreshTodaySeptMoneyUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.RFRESH_TODAY_SEPT_MONEY_PARA;
            today_sept_money = 0;
        }
    }
    public class stRefreshActiveTimeUserCmd : stSeptUserCmd	//刷新 active_time
    {
        public byte[] name = new byte[32];
        /// <summary>
        /// Same 2-byte active_time shape as ActiveTimeList and SeptMemberActiveInfo, so values can
        /// be copied between them slot for slot.
        /// </summary>
        public byte[] active_time = new byte[2];
        public stRefreshActiveTimeUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.REFRESH_MEM_ACTIVE_TIME_PARA;
        }
    }
    //临时帮会膳房
    public class zSeptObjectInfo
    {
        /// <summary>
        /// One object record: a uint id with three ushort counters, each capped at 65535, all reset
        /// to 0.
        /// </summary>
        public uint id;
        public ushort num;
        public ushort today_makenum;
        public ushort today_usenum;
        public zSeptObjectInfo()
        {
            id = 0;
            num = 0;
            today_makenum = 0;
            today_usenum = 0;
        }
    };
    public class stRequestMakeSeptObject : stSeptUserCmd
    {
        public uint id;
        /// <summary>
        /// num is a ushort, so one make request can ask for at most 65535 items.
        /// </summary>
        public ushort num;
        public stRequestMakeSeptObject()
        {
            byParam = GlobalMembersSeptUserCmd.REQUEST_MAKE_SEPT_OBJECT_PARA;
            id = 0;
            num = 0;
        }
    }
    public class stRefreshSeptObjectUserCmd : stSeptUserCmd
    {
        /// <summary>
        /// Created eagerly in the field initializer, so this single-entry message always has a
        /// non-null info even before it is filled.
        /// </summary>
        public zSeptObjectInfo info = new zSeptObjectInfo();

        public stRefreshSeptObjectUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.REFRESH_SEPT_OBJECT_PARA;
        }
    }
    public class stRequestBuySeptObject : stSeptUserCmd
    {
        public uint id;
        public ushort num;
        public stRequestBuySeptObject()
        {
            byParam = GlobalMembersSeptUserCmd.REQUEST_BUY_SEPT_OBJECT_PARA;
            id = 0;
            num = 0;
        }
    }
    public class stReturnSeptObjectList : stSeptUserCmd
    {
        /// <summary>
        /// storelv and size are ushorts; size can therefore describe at most 65535 entries of info.
        /// </summary>
        public ushort storelv;
        public ushort size;
        public zSeptObjectInfo[] info = new zSeptObjectInfo[0];

        public stReturnSeptObjectList()
        {
            byParam = GlobalMembersSeptUserCmd.RETURN_SEPT_OBJECT_LIST_PARA;
            storelv = 0;
            size = 0;
        }
    };
    //帮会经验黑洞
    public class stAddSeptMoney : stSeptUserCmd
    {
        /// <summary>
        /// money starts at 0; its field comment and the class comment both speak of experience,
        /// while the name says money.
        /// </summary>
        public uint money;				//经验
        public stAddSeptMoney()
        {
            byParam = GlobalMembersSeptUserCmd.ADD_SEPT_MONEY_PARA;
            money = 0;
        }
    };
    //帮会相关建筑
    public class zBuildList
    {
        /// <summary>
        /// A plain record: building type and level, then uint durability, hp and build points, and
        /// a byte flag for the active buff.
        /// </summary>
        public byte type;                   //建筑种类
	    public byte level;                  //建筑等级
        public uint dur;                    //耐久                                                                                          
        public uint hp;                     //hp                                                                                      
        public uint buildpoint;             //build点  
        public byte hasactived;   //buff已开启
        public zBuildList()
        {
            // type starts at 13 rather than 0; the same starting value is used for
            // stReturnSeptBuildList.nowtype and stRequestMakeSeptBuild.type.
            type = 13;
            level = 0;
            dur = 0;
            hp = 0;
            buildpoint = 0;
            hasactived = 0;
        }
    };
    public class stRequestSeptBuildList : stSeptUserCmd
    {
        public stRequestSeptBuildList()
        {
            byParam = GlobalMembersSeptUserCmd.REQUEST_SEPT_BUILD_LIST_PARA;
        }
    };
    public class stReturnSeptBuildList : stSeptUserCmd
    {
        /// <summary>
        /// refresh and nowtype are bytes and size is a uint; nowtype starts at 13 like the building
        /// type defaults elsewhere in this file.
        /// </summary>
        public byte refresh;	// 0不刷新 1定时器刷新
        public byte nowtype;	// 定时器正在修理或者升级的建筑ID
        public uint size;		// 建筑数量
        /// <summary>
        /// Starts empty; size is set separately and is not derived from this array.
        /// </summary>
        public zBuildList[] info = new zBuildList[0];	// 建筑表

        public stReturnSeptBuildList()
        {
            byParam = GlobalMembersSeptUserCmd.RETURN_SEPT_BUILD_LIST_PARA;
            size = 0;
            nowtype = 13;
            refresh = 0;
        }
    };
    public class stRequestMakeSeptBuild : stSeptUserCmd
    {
        public byte type;	// 请求建造建筑位置ID
        /// <summary>
        /// opcode starts at 0, the repair case in its comment, and type starts at 13, the shared
        /// building default.
        /// </summary>
        public byte opcode; // 操作码0修理1升级
        public stRequestMakeSeptBuild()
        {
            byParam = GlobalMembersSeptUserCmd.REQUEST_MAKE_SEPT_BUILD_PARA;
            type = 13;
            opcode = 0;
        }
    };
    public class stRequestSeptStore : stSeptUserCmd
    {
        public stRequestSeptStore()
        {
            // No payload; the sub-command alone requests the store.
            byParam = GlobalMembersSeptUserCmd.REQUEST_SEPT_STORE_PARA;
        }
    }
    public class stReturnHpBar : stSeptUserCmd
    {
        public uint nowTime;
        /// <summary>
        /// Both times start at 0, so any ratio computed from nowTime and totleTime has to handle
        /// totleTime being 0.
        /// </summary>
        public uint totleTime;
        public uint npcid;
        public byte type;                   //建筑种类
        public stReturnHpBar()
        {
            byParam = GlobalMembersSeptUserCmd.RETURN_HP_BAR;
            nowTime = 0;
            totleTime = 0;
            npcid = 0;
            type = 0;

        }
    }
    //帮会建筑相关
    public class stRequestSeptBuildTime : stSeptUserCmd
    {
        public uint npcid;				// 帮会NPC ID号
        public stRequestSeptBuildTime()
        {
            byParam = GlobalMembersSeptUserCmd.REQUEST_SEPT_BUILD_TIME;
            // npcid starts at 0 until the NPC to query is set.
            npcid = 0;
        }
    }
    //帮会perpetral
    public class stAddSeptResourcePara : stSeptUserCmd
    {
        public uint this_id;
        public stAddSeptResourcePara()
        {
            byParam = GlobalMembersSeptUserCmd.ADD_SEPT_RESOURCE_PARA;
            // this_id starts at 0.
            this_id = 0;
        }
    };
    //帮会bonfirelight
    public class stLightBonfireOnSeptmapUserCmd : stSeptUserCmd // use
    {
        /// <summary>
        /// Six uint fields, all zeroed in the constructor, carry the position, level, sept money
        /// and two ids that go with the bonfire command.
        /// </summary>
        public uint x;					//长老的X坐标
        public uint y;					//长老的Y坐标
        public uint upgrade;            //长老的等级
        public uint sept_money;         //帮派资金
        public uint npcid;              //临时篝火长老的NPCID
        public uint homeid;             //本家长老的ID
        public stLightBonfireOnSeptmapUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.LIGHT_BONFIRE_ON_SEPTMAP_PARA_C;
            x = 0;
            y = 0;
            upgrade = 0;
            sept_money = 0;
            npcid = 0;
            homeid = 0;
        }
    }
    public class stAddSeptContributeObjectUserCmd : stSeptUserCmd
    {
        public stAddSeptContributeObjectUserCmd() // 物品兑换帮贡值
        {
            // No payload; the exchange is signalled by the sub-command alone.
            byParam = GlobalMembersSeptUserCmd.ADD_SEPT_CONTRIBUTE_OBJECT_PARA;
        }
    };
    public class stSeptOrchardCountdownUserCmd : stSeptUserCmd	// 通知客户端果园倒计时
    {
        public uint count_down;
        public ushort worms;			//可消灭的害虫数量
        public ushort fertilizes;		//可施肥的数量
        public ushort waters;			//可浇水的数量
        public stSeptOrchardCountdownUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_ORCHARD_COUNTDOWN_PARA;
            // count_down starts at uint.MaxValue, 4294967295, instead of 0, so an unfilled message
            // cannot be read as a countdown that has already finished.
            count_down = uint.MaxValue;
            // The three ushort counters each hold at most 65535 and start at 0.
            worms = 0;
            fertilizes = 0;
            waters = 0;
        }
    };
    public class stSellOrchardFruitUserCmd : stSeptUserCmd // use
    {
        public uint thisid;
        public stSellOrchardFruitUserCmd()	// 卖出果园果实 Client-->Server;Server--->Client
        {
            byParam = GlobalMembersSeptUserCmd.SELL_ORCHARD_FRUIT_PARA;
            // thisid starts at 0 until the fruit to sell is set; the constructor comment says the
            // same message travels in both directions.
            thisid = 0;
        }
    }
    //帮会卫士
    public class stDevelopSeptGuardUserCmd : stSeptUserCmd
    {
        public byte glv;					// 卫士水晶要升到的等级
        public stDevelopSeptGuardUserCmd()
        {
            // Uses the literal 139 instead of a named constant; glv starts at 0.
            byParam = 139;
            glv = 0;
        }
    };
    //帮会系统
    public class stActiveSeptBuildLevelupUserCmd : stSeptUserCmd	// 同步客户端帮会建筑升级buff开启状态
    {
        public byte type;			//生态圈 草坪 果园 狼穴-->0~3
        public stActiveSeptBuildLevelupUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.ACTIVE_SEPTBUILDING_LEVELUP_PARA;
            // type starts at 0, the first of the four values 0 to 3 named in the field comment.
            type = 0;
        }
    }
    //帮会果实系统
    public class stRequestOrchardFruitListUserCmd : stSeptUserCmd
    {
        public stRequestOrchardFruitListUserCmd()		//请求帮会果园果实交易物表 Client-->Server
        {
            // No payload; the sub-command alone asks for the fruit list.
            byParam = GlobalMembersSeptUserCmd.REQUEST_ORCHARD_FRUIT_LIST_PARA;
        }
    }
    public class stOrchardFruitInfo
    {
        /// <summary>
        /// Each fruit entry is just a uint id and a uint price, both starting at 0.
        /// </summary>
        public uint id;
        public uint price;
        public stOrchardFruitInfo()
        {
            id = 0;
            price = 0;
        }
    }
    public class stRetOrchardFruitListUserCmd : stSeptUserCmd	//返回帮会果园果实交易物表 Server-->Client
    {
        /// <summary>
        /// A uint count beside an array that starts empty; the two are kept in step only by whoever
        /// fills them.
        /// </summary>
        public uint size;				// 交易物品数量
        public stOrchardFruitInfo[] fruits = new stOrchardFruitInfo[0];			// 交易书籍
        public stRetOrchardFruitListUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.RET_ORCHARD_FRUIT_LIST_PARA;
            size = 0;
        }
    }
    //帮会桥 use
    public class stSeptupSeptBridgeUserCmd : stSeptUserCmd
    {
        public byte setup;			//0 拆除, 1 升级
        public stSeptupSeptBridgeUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SETUP_SEPT_BRIDGE_PARA;
            // setup starts at 1, the upgrade case in the field comment, so demolition needs setup
            // set to 0 explicitly.
            setup = 1;
        }
    }
    //木筏
    public class stDevelopSeptBoatUserCmd : stSeptUserCmd
    {
        public byte blv;
        public stDevelopSeptBoatUserCmd()
        {
            // Uses the literal 144 instead of a named constant; blv starts at 0.
            byParam = 144;
            blv = 0;
        }
    }

    //检查是否建造齐全建筑
    public class stCheckSeptBuildingUserCmd : stSeptUserCmd
    {
        public stCheckSeptBuildingUserCmd()
        {
            // No payload; the sub-command alone asks for the building check.
            byParam = GlobalMembersSeptUserCmd.CHECK_SEPT_BUILDING_PARA;
        }
    }
    //圈地图使用
    public class SeptMapInfoM_Base	//地块需要发送的几个公共元素
    {
        /// <summary>
        /// Shared base for every map entry kind below: ushort coordinates and a uint nid. Derived
        /// constructors run this one first, so all three start at 0.
        /// </summary>
        public ushort x;
        public ushort y;
        public uint nid;
        public SeptMapInfoM_Base()
        {
            x = 0;
            y = 0;
            nid = 0;
        }
    }
    //建筑
    public class SeptMapInfoM_Building : SeptMapInfoM_Base
    {
        public byte type;						//见 BUILD_TYPE 
        public byte level;					    //建筑等级
        /// <summary>
        /// type, level and isbuild are single bytes that all start at 0.
        /// </summary>
        public byte isbuild;					//是否已建造
        public SeptMapInfoM_Building()
        {
            type = 0;
            level = 0;
            isbuild = 0;
        }
    }
    //基地
    public class SeptMapInfoM_Home : SeptMapInfoM_Base
    {
        public byte no;
        public byte isbase;						//是否是主基地
        public byte[] owner = new byte[32];	//基地拥有者(玩家名)
        public SeptMapInfoM_Home()
        {
            // isbase starts at 1, so a new home entry counts as the main base unless set to 0.
            isbase = 1;
            no = 0;
        }
    }
    //桥
    public class SeptMapInfoM_Bridge : SeptMapInfoM_Base
    {
        public byte issetup;					//是否已修建
        public SeptMapInfoM_Bridge()
        {
            // issetup starts at 1, so a new bridge entry counts as built by default.
            issetup = 1;
        }
    }
    //战旗
    public class SeptMapInfoM_WarFlag : SeptMapInfoM_Base
    {
        /// <summary>
        /// Uses a 33-byte buffer, unlike the 32-byte owner buffer in SeptMapInfoM_Home.
        /// </summary>
        public byte[] holder_name = new byte[33];				//战旗持有者(帮派名)
        public SeptMapInfoM_WarFlag()
        {
        }
    }
    //钻石堆
    public class SeptMapInfoM_DiamondPile : SeptMapInfoM_Base
    {
        /// <summary>
        /// Adds nothing to the base; a diamond pile entry is only its position and nid.
        /// </summary>
        public SeptMapInfoM_DiamondPile()
        {
        }
    }
    //礼物树
    public class SeptMapInfoM_GiftTree : SeptMapInfoM_Base
    {
        /// <summary>
        /// kind starts at 0, which lies outside the 1 to 4 range named in its comment, so an unset
        /// entry can be told apart from a real kind.
        /// </summary>
        public byte kind;//1~4
        public SeptMapInfoM_GiftTree()
        {
            kind = 0;
        }
    }
    //圣诞树特效
    public class SeptMapInfoM_Christmas : SeptMapInfoM_Base
    {
        public byte kind;
        public SeptMapInfoM_Christmas()
        {
            // kind starts at 0.
            kind = 0;
        }
    }
    //牛奶瓶特效
    public class SeptMapInfoM_MilkBottle : SeptMapInfoM_Base
    {
        /// <summary>
        /// Adds nothing to the base; a milk bottle entry is only its position and nid.
        /// </summary>
        public SeptMapInfoM_MilkBottle()
        {
        }
    }
    public class stSeptMMapInfoUserCmd : stSeptUserCmd	// use
    {
        /// <summary>
        /// One byte per map entry kind, so each kind can count at most 255 entries.
        /// </summary>
        public byte size_bridge; //桥
        public byte size_build;  //建筑
        public byte size_home;   //基地
        public byte size_warflag;//战旗
        public byte size_diamondpile;//钻石堆
        public byte size_gifttree;  //礼物树 
        public byte size_christmas; //圣诞树
        public byte size_milkbottle; //feeding_bottle
        /// <summary>
        /// A flat byte buffer that starts empty, held next to the per-kind counts rather than as
        /// typed arrays of the SeptMapInfoM classes.
        /// </summary>
        public byte[] data = new byte[0];
        public stSeptMMapInfoUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_MMAP_INFO_PARA;
            //各类型数量
            size_bridge = 0;
            size_build = 0;
            size_home = 0;
            size_warflag = 0;
            size_diamondpile = 0;
            size_gifttree = 0;
            size_milkbottle = 0;
        }
    }

    public class stRequestSeptInfoListUserCmd : stSeptUserCmd
    {
        public uint page;									// require
        public stRequestSeptInfoListUserCmd()
        {
            // Uses the literal 147 instead of a named constant; page starts at 0.
            byParam = 147;
            page = 0;
        }
    }
    public class stRequestSepecifySeptInfoUserCmd : stSeptUserCmd
    {
        /// <summary>
        /// The query mixes a uint id, ushort member limit and level, a uint page, and two 33-byte
        /// name buffers; the numeric fields start at 0.
        /// </summary>
        public uint septid;							//要查询的帮派id
        public ushort membernum;						//要查询的帮派人数上限
        public ushort level;							//要查询的帮派等级
        public uint page;    						//要查询的页数
        public byte[] septname = new byte[33];			//要查询的帮派名字
        public byte[] memname = new byte[33];			//要查询的帮派帮主名字
        public stRequestSepecifySeptInfoUserCmd()
        {
            // Uses the literal 148 instead of a named constant.
            byParam = 148;
            septid = 0;
            membernum = 0;
            level = 0;
            page = 0;
        }
    }
    public class SeptInfoListItem
    {
        public uint id;						// 公会id
        public uint masterID;                       // 帮会会长ID
        public byte level;                   // 级别
        /// <summary>
        /// membernum and membermaxnum are bytes, so both top out at 255.
        /// </summary>
        public byte membernum;               // 当前成员个数
        public byte membermaxnum;            // 最大成员个数?
        public byte state;			// 接社状态
        public byte master_online;//会长16活跃度以上在线，填1 否则填0
        public uint septExtraNum;   //帮派臭鼬币数量
        public uint totalfightpoint; //帮派总战力
        /// <summary>
        /// The 33-byte name and master buffers match the sizes used by SeptInfoListItem copies and
        /// by other 33-byte names in this file.
        /// </summary>
        public byte[] name = new byte[33];				// 存放的是字符串,包括\0
        public byte[] master = new byte[33];			// 帮会会长名
        public SeptInfoListItem()
        {
            // master_online is not set here, so it keeps the byte default of 0 like the fields
            // that are set.
            id = 0;
            masterID = 0;
            level = 0;
            membernum = 0;
            membermaxnum = 0;
            state = 0;
            septExtraNum = 0;
            totalfightpoint = 0;
        }
        /// <summary>
        /// Copy constructor: builds a new item whose name and master buffers are its own arrays,
        /// filled with bytes copied from info rather than shared with it. A null info throws when
        /// its fields are read.
        /// </summary>
        public SeptInfoListItem(SeptInfoListItem info)
        {
            id = info.id;
            // Copies at most the shorter of the two lengths, so a longer source is cut to 33
            // bytes; a shorter source leaves the remaining bytes of the new buffer at 0.
            Array.Copy(info.name, name, Mathf.Min(info.name.Length, name.Length));
            Array.Copy(info.master, master, Mathf.Min(info.master.Length, master.Length));
			masterID = info.masterID;
            level = info.level;
            membernum = info.membernum;
            membermaxnum = info.membermaxnum;
			state = info.state;
			master_online = info.master_online;
			septExtraNum = info.septExtraNum;
			totalfightpoint = info.totalfightpoint;
        }
        /// <summary>
        /// Overwrites this existing item from info with the same field-by-field steps as the copy
        /// constructor and keeps this object's own name and master arrays.
        /// </summary>
        public SeptInfoListItem CopyFrom(SeptInfoListItem info)
        {
            id = info.id;
            // Because only the shorter length is copied, a source buffer shorter than 33 bytes
            // leaves this item's trailing bytes from its previous contents.
            Array.Copy(info.name, name, Mathf.Min(info.name.Length, name.Length));
            Array.Copy(info.master, master, Mathf.Min(info.master.Length, master.Length));
			masterID = info.masterID;
            level = info.level;
            membernum = info.membernum;
            membermaxnum = info.membermaxnum;
			state = info.state;
			master_online = info.master_online;
			septExtraNum = info.septExtraNum;
			totalfightpoint = info.totalfightpoint;
            // Returns this, so a call can be chained or used in an expression, for example list[i]
            // = existing.CopyFrom(other).
            return this;
        }
    };
    public class stRetSeptInfoListUserCmd : stSeptUserCmd
    {
        /// <summary>
        /// size is a uint beside an array that starts empty; nothing here ties it to info.Length.
        /// </summary>
        public uint size;										// 总数目
        public SeptInfoListItem[] info = new SeptInfoListItem[0];					// 公会内容
        public stRetSeptInfoListUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.RET_SEPTINFO_LIST_PARA;
            size = 0;
        }
    }
    //申请加入帮派
    public class stReqJoinSeptUserCmd : stSeptUserCmd
    {
        public uint septid;					//帮派id	
        public byte autoselect;					//autoselect
        public stReqJoinSeptUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.REQ_JOIN_SEPT_PARA;
            septid=0;
            // septid and autoselect both start at 0.
            autoselect = 0;
        }
    }
    //帮主弹出请求加入帮派按钮
    public class stPopupRequestSeptButtonUserCmd : stSeptUserCmd
    {
        public stPopupRequestSeptButtonUserCmd()
        {
            // No payload; the sub-command alone triggers the button.
            byParam = GlobalMembersSeptUserCmd.POPUP_REQSEPT_BUTTON_PARA;
        }
    }
    //收到的加入该帮派的请求
    public class SeptMemberCandidate
    {
        /// <summary>
        /// Each candidate pairs a uint id and ushort level with a byte flag and two 33-byte buffers
        /// for name and caption; the numeric fields start at 0.
        /// </summary>
        public uint id;						//请求玩家ID
        public ushort level;                  //请求玩家等级
        public byte lostback_flag;				//回归标记
        public byte[] name = new byte[33];			    //请求玩家名字
        public byte[] caption = new byte[33];		        //请求玩家称谓
        public SeptMemberCandidate()
        {
            id = 0;
            level = 0;
            lostback_flag = 0;
        }
    }
    public class stRetSeptMemberCandidatesUserCmd : stSeptUserCmd
    {
        /// <summary>
        /// Not set in the constructor, so it keeps the uint default of 0 to match the empty info
        /// array.
        /// </summary>
        public uint size;
        public SeptMemberCandidate[] info = new SeptMemberCandidate[0];
        public stRetSeptMemberCandidatesUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.RET_SEPTMEMBER_CANDIDATES_PARA;
        }
    }
    public class stDelSeptMemberCandidateUserCmd : stSeptUserCmd//帮主拒绝成员加入  C-->S, S-->C
    {
        /// <summary>
        /// uid starts at 0; its class comment says the same message is used in both directions.
        /// </summary>
        public uint uid;
        public stDelSeptMemberCandidateUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.DEL_SEPTMEMBER_CANDIDATE_PARA;
            uid = 0;
        }
    }
    public class stAgreeSeptMemberCandidateUserCmd : stSeptUserCmd
    {
        public uint uid;
        public stAgreeSeptMemberCandidateUserCmd()
        {
            // Same uid payload as stDelSeptMemberCandidateUserCmd; only the sub-command in byParam
            // separates agreeing from refusing.
            byParam = GlobalMembersSeptUserCmd.AGREE_SEPTMEMBER_CANDIDATE_PARA;
            uid = 0;
        }
    }
    //玩家点击请求加入中按钮，请求取消。

    public class stCancelReqJoinInSeptCmd : stSeptUserCmd
    {
        public uint septid;		//玩家想要取消的帮派。

        public stCancelReqJoinInSeptCmd()
        {
            // Uses the literal 155 instead of a named constant; septid starts at 0.
            byParam = 155;
            septid = 0;
        }
    }
    //////////////////////帮派商人///////////////////////

    public class stRequestTobeTraderUserCmd : stSeptUserCmd
    {
        public stRequestTobeTraderUserCmd()
        {
            // No payload; the sub-command alone carries the request.
            byParam = GlobalMembersSeptUserCmd.REQ_TOBE_TRADER_PARA;
        }
    }

    public class stRequestSeptTradeRecordUserCmd : stSeptUserCmd
    {
        public stRequestSeptTradeRecordUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.REQ_SEPT_TRADE_RECORD_PARA;
        }
    }
    public class stSeptTradeRecord
    {

        /// <summary>
        /// A trade record holds uint uid and earnings, byte times and state, and a 33-byte name;
        /// the constructor zeroes the numeric fields.
        /// </summary>
        public uint uid;					//上上次交易帮派商人uid
        public byte times;				//上上次交易次数
        public uint earn;				//上上次赚取臭鼬币
        public byte state;				//当前状态commerce
        public byte[] name = new byte[33];					//上上次交易帮派商人名字

        public stSeptTradeRecord()
        {
            uid = 0;
            times = 0;
            earn = 0;
            state = 0;
        }
    };

    public class stReturnSeptTradeRecordsUserCmd : stSeptUserCmd
    {
        public uint size;
        /// <summary>
        /// Starts empty while size starts at 0.
        /// </summary>
        public stSeptTradeRecord[] records = new stSeptTradeRecord[0];

        public stReturnSeptTradeRecordsUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.RET_SEPT_TRADE_RECORDS_PARA;
            size = 0;
        }
    };

    public class stReturnSeptTradeGoldUserCmd : stSeptUserCmd		//财富点 use
    {
        public uint gold;
        public stReturnSeptTradeGoldUserCmd()
        {
            // Uses the literal 159 instead of a named constant; gold starts at 0.
            byParam = 159;
            gold = 0;
        }
    };



    //刷新交易物品



    public class stRequestSeptTradeObjectsUserCmd : stSeptUserCmd
    {
        public byte opcode;				//0购买列表 1销售列表

        public stRequestSeptTradeObjectsUserCmd()
        {
            // Uses the literal 160 instead of a named constant; opcode starts at 0, the buy-list
            // case in its comment.
            byParam = 160;
            opcode = 0;
        }
    };

    public class stSeptTradeObject
    {
        public uint id;					//物品编号
        public uint num;				//数量
        /// <summary>
        /// Each object carries both a buying and a selling price, so one entry serves either list.
        /// </summary>
        public uint buying_price;		//玩家购买价
        public uint sale_price;			//玩家出售价
        public stSeptTradeObject()
        {
            id = 0;
            num = 0;
            buying_price = 0;
            sale_price = 0;
        }
    }

    public class stRetSeptTradeObjectsUserCmd : stSeptUserCmd
    {
        /// <summary>
        /// opcode matches the 0 or 1 list choice of stRequestSeptTradeObjectsUserCmd, and size
        /// starts at 0 with an empty objects array.
        /// </summary>
        public byte opcode;				//0购买列表 1销售列表
        public uint size;					//交易物品数量
        public stSeptTradeObject[] objects = new stSeptTradeObject[0];			// 交易物品

        public stRetSeptTradeObjectsUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.RET_SEPTTRADE_OBJECTS_PARA;
            size = 0;
            opcode = 0;
        }
    }

    //交易

    public class stSeptTradeBuyObjectUserCmd : stSeptUserCmd
    {
        /// <summary>
        /// All three fields start at 0, so an unset request is a buy of zero of object 0.
        /// </summary>
        public byte opcode;				//0买 1卖
        public uint oid;				//编号
        public uint num;					//数量

        public stSeptTradeBuyObjectUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SEPTTRADE_BUY_OBJECT_PARA;
            opcode = 0;
            oid = 0;
            num = 0;
        }
    }

    //引导玩家到指定帮会npc

    public class stGotoSeptNpcUserCmd : stSeptUserCmd
    {
        public byte type;				//临时篝火长老1 帮会商人2 帮会果园3 
        public stGotoSeptNpcUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.GOTO_SEPT_NPC_PARA;
            // type starts at 0, which is none of the values 1 to 3 listed in its comment.
            type = 0;
        }
    }

    //取消帮会商人

    public class stCancelSeptTraderUserCmd : stSeptUserCmd
    {

        public stCancelSeptTraderUserCmd()
        {
            // Uses the literal 164 instead of a named constant and carries no payload.
            byParam = 164;
        }
    }

    //查询帮会排行榜

    public class stRequestSeptRankingUserCmd : stSeptUserCmd
    {
        public uint country;					//国家

        public stRequestSeptRankingUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.REQUEST_SEPT_RANKING_PARA;
            // country starts at 0.
            country = 0;
        }
    }

    public class stSeptRankingInfo
    {
        public uint country;						//国家
        public ushort level;						//上榜帮会等级
        public ushort memnum;					//上榜帮会成员数量
        /// <summary>
        /// level, memnum and buildlevel are ushorts, so each is capped at 65535; buildlevel holds a
        /// sum of building levels per its comment.
        /// </summary>
        public ushort buildlevel;				//上榜帮会建筑等级和
        public byte[] septname = new byte[33];			   //上榜帮会帮会名字
        public stSeptRankingInfo()
        {
            country = 0;
            level = 0;
            memnum = 0;
            buildlevel = 0;
        }
    }

    public class stRetSeptRankingUserCmd : stSeptUserCmd
    {
        /// <summary>
        /// country and size start at 0 and are held separately from the info array.
        /// </summary>
        public uint country;
        public uint size;						//上榜数量
        public stSeptRankingInfo[] info = new stSeptRankingInfo[0];			   //上榜信息

        public stRetSeptRankingUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.RET_SEPT_RANKING_PARA;
            country = 0;
            size = 0;
        }
    }


    //设置帮会公告


    public class stSetSeptAnnnouncementUserCmd : stSeptUserCmd
    {
        /// <summary>
        /// The announcement buffer is 255 bytes, one shorter than the 256-byte buffers of
        /// stSeptCallOfDutyUserCmd and stSeptCallHelpCmd.
        /// </summary>
        public byte[] text = new byte[255];										//录入的公告

        public stSetSeptAnnnouncementUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SET_SEPT_ANNOUNCEMENT_PARA;
        }
    }


    //发出集结号

    public class stSeptCallOfDutyUserCmd : stSeptUserCmd
    {
        /// <summary>
        /// Fixed 256-byte buffer; the constructor sets only the sub-command.
        /// </summary>
        public byte[] text = new byte[256];										//集结号

        public stSeptCallOfDutyUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_CALL_OF_DUTY_PARA;
        }
    }

    public class stSeptGuardAddMemberUserCmd : stSeptUserCmd
    {
        public uint guard_id;                                       //邀请玩家哨卫ID;
        public byte midway;                                        //中途加入标志
        public byte[] name = new byte[33];                          //被邀请者玩家名
        public stSeptGuardAddMemberUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_GUARD_ADD_MEMBER;
            // guard_id and midway start at 0; midway is a byte flag beside a 33-byte invitee name.
            guard_id = 0;
            midway = 0;
        }
    };
    public class stSeptGuardAcceptInvitationUserCmd : stSeptUserCmd
    {
        public uint guard_id;        //玩家被邀请的哨卫ID;
        public uint yabiaoling;			// 押镖令
        public byte needenergy;		// 是否需要精力	
        /// <summary>
        /// ret starts at 0, which is neither the agree value 1 nor the refuse value 2 in its
        /// comment.
        /// </summary>
        public byte ret;				// 同意/1 拒绝/2
        /// <summary>
        /// midway starts at 0, the start case in its comment.
        /// </summary>
        public byte midway;			// 中途加入/1 开始/0

        public stSeptGuardAcceptInvitationUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_GUARD_ACCEPT_INVIATION;
            yabiaoling = 0;
            needenergy = 0;
            guard_id = 0;
            ret = 0;
            midway = 0;
        }
    };

    //获取成员薪资信息

    public class SeptMemSalaryInfo
    {
        /// <summary>
        /// Four uint amounts per member plus a 33-byte name; the constructor zeroes the numbers.
        /// </summary>
        public uint uid;
        public uint salary_now;      // 当前薪资
        public uint salary_get;	    // 已领薪资
        public uint salary_lastweek;  // 上周薪资
        public byte[] name = new byte[33];

        public SeptMemSalaryInfo()
        {
            uid = 0;
            salary_now = 0;
            salary_get = 0;
            salary_lastweek = 0;
        }
    }

    public class stSeptSalaryInfoUserCmd : stSeptUserCmd
    {
        public uint total;       // 总薪资
        public uint septcoeff;   // 帮派国家系数 
        /// <summary>
        /// ceremonia_flag is a byte while givesalary_flag is a uint; both start at 0 along with the
        /// totals and size.
        /// </summary>
        public byte ceremonia_flag;//薪资典礼标示
        public uint givesalary_flag;//一键发薪标记
        public uint size;
        public uint extraSalary;//帮派额外福利
        /// <summary>
        /// Starts empty; size is kept separately and is not derived from this array.
        /// </summary>
        public SeptMemSalaryInfo[] info = new SeptMemSalaryInfo[0];

        public stSeptSalaryInfoUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_SLARY_INFO_PARA;
            total = 0;
            septcoeff = 0;
            size = 0;
            ceremonia_flag = 0;
            givesalary_flag = 0;
            extraSalary = 0;
        }
    }

    //请求薪资信息

    public class stReqMemberWageUserCmd : stSeptUserCmd
    {
        public uint total;       // 该成员总薪资
        public uint salary_min;      // 当前薪资
        public uint salary_max;      // 当前薪资
        /// <summary>
        /// salary_got is not reset in the constructor and keeps the uint default of 0; the other
        /// four amounts are reset explicitly.
        /// </summary>
        public uint salary_got;	    // 已领薪资
        public uint salary_contribute;  // 本周薪资
        public byte[] name = new byte[33];

        public stReqMemberWageUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.REQ_MEMBER_WAGE_PARA;
            total = 0;
            salary_min = 0;
            salary_max = 0;
            salary_contribute = 0;
        }
    }

    //给成员发薪金

    public class stGiveTheWageUserCmd : stSeptUserCmd
    {
        public uint salary;
        public byte[] name = new byte[33];

        public stGiveTheWageUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.GIVE_THE_WAGE_PARA;
            // salary starts at 0; the receiver is named by a 33-byte buffer rather than an id.
            salary = 0;
        }
    }

    //新的活动-发放贡献度

    public class stStartSalaryCeremonialUserCmd : stSeptUserCmd
    {
        public stStartSalaryCeremonialUserCmd()
        {
            // No payload; the sub-command alone starts the ceremony.
            byParam = GlobalMembersSeptUserCmd.START_SALARY_CEREMONIAL_PARA;
        }
    }

    //请求援助

    public class stSeptCallHelpCmd : stSeptUserCmd
    {
        /// <summary>
        /// Fixed 256-byte text buffer; the constructor sets only the sub-command.
        /// </summary>
        public byte[] text = new byte[256];		//请求援助的信息（地图、坐标等）

        public stSeptCallHelpCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_CALL_HELP_PARA;
        }
    }

    //查看是否可以点击“立即成为帮派成员”
    public class stSeptRequestCheckSeptInfoCmd : stSeptUserCmd
    {
        public uint septid;
        public stSeptRequestCheckSeptInfoCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_REQUEST_CHECK_SEPTINFO;
            // septid starts at 0 until the sept to check is set.
            septid = 0;
        }
    }
    //查看是否可以点击“立即成为帮派成员”
    public class stSeptRequestRetSeptInfoCmd : stSeptUserCmd
    {
        public uint rank;                             //这个帮派的副本容量排名
        /// <summary>
        /// septExtraNum here is separate from the septExtraNum inside info, and nothing in this
        /// class keeps the two equal.
        /// </summary>
        public uint septExtraNum;       //臭鼬币
        /// <summary>
        /// Created eagerly, so the reply always has a non-null SeptInfoListItem whose fields start
        /// at their defaults.
        /// </summary>
        public SeptInfoListItem info = new SeptInfoListItem();

        public stSeptRequestRetSeptInfoCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_REQUEST_RET_SEPTINFO;
            rank = 0;
            septExtraNum = 0;
        }
    }
    
}
