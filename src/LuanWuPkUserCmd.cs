/*
 * Declares the message classes of the stLuanWuPkUserCmd family for several activities; each
 * constructor sets byParam to a fixed number between 94 and 156 after the base constructor has
 * run, and most also reset their own fields. A few enums name the values that go into some fields,
 * such as CopyType for the byte copy-type fields. Messages that carry lists keep either a count
 * field beside an initially empty array or a fixed-length array of null slots. Three classes
 * decode themselves from a UMessage by calling the base FromMessage first and then reading their
 * fields in declaration order; stSignInGiftUserRequestCmd also writes the same three values back
 * in that order.
 */
using System;
using UnityEngine;
using Net;

public class stBeastSoulBossInfoCmd : stLuanWuPkUserCmd
{
    public uint score;      //boss点数
    public uint size;       //boss大小,目前客户端写死最大为3
    /// <summary>
    /// boss starts as an empty array; size is a separate field and nothing in this class keeps size
    /// equal to boss.Length, so a sender must update both together.
    /// </summary>
    public BossInfo[] boss = new BossInfo[0];    //boss列表

    public stBeastSoulBossInfoCmd()
    {
        score = 0;
        size = 0;
        byParam = 94;
    }
    /// <summary>
    /// One row per boss with its npc id and its maximum and current hp; nothing here checks curHp
    /// against maxHp.
    /// </summary>
    public class BossInfo
    {
        public UInt32 npcId;
        public UInt32 maxHp;
        public UInt32 curHp;
    }
    
public class stBeastSoulPointAddCmd : stLuanWuPkUserCmd
{
    /// <summary>
    /// Field initializers run before the constructor body, so these zeros are set twice; if either
    /// is changed, the constructor's assignment is the one that stands.
    /// </summary>
    public UInt32 value     = 0;              //属性值
    public UInt32 type      = 0;              //属性类型 
    public UInt32 color     = 0;              //文字颜色

    public stBeastSoulPointAddCmd()
    {
        value = 0;
        type = 0;
        color = 0;
        byParam = 95;
    }
}

    /// <summary>
    /// Explicit values 0, 1 and 2 keep each member's number fixed if members are reordered or new
    /// ones are inserted.
    /// </summary>
    public enum ValAddType
    {
        VAL_ADD_NUL = 0,
        VAL_ADD_TXT_BEAST_POINT = 1,
        VAL_ADD_TXT_BEAST_POWER = 2,
    } ;

//探宝获取按钮信息
public class stEliteTreasureBuyInfoCmd : stLuanWuPkUserCmd
{
	public uint curVal = 0;
    public uint cost   = 0;
	
	public stEliteTreasureBuyInfoCmd()
    {
        curVal = 0;
        cost   = 0;
        byParam = 100;
	}
	
};

//购买珍奇宝物
public class stEliteTreasureBuyTreasureFireCmd : stLuanWuPkUserCmd
{
    public uint num = 0;
	
	public stEliteTreasureBuyTreasureFireCmd()
    {
        num 	= 0;
        byParam = 101;
	}
} ;

//十全十美效果
public class stEliteTreasureAddEffectCmd : stLuanWuPkUserCmd
{
	public uint id     = 0;
	public ulong exp   = 0;
	public uint country= 0;
    /// <summary>
    /// Starts as 33 NUL characters rather than an empty string, so its Length is 33 until a real
    /// name is assigned.
    /// </summary>
    public String name = new String(new char[33]);
	
	public stEliteTreasureAddEffectCmd()
    {
        id       = 0;
        exp      = 0;
        country  = 0;
        byParam  = 102;
	}
};

/// <summary>
/// Members take implicit values counting from 0: NULL 0, FIVE_MAZE 1, BEAST 2, TEAM_PK 3 and MAX 4,
/// so MAX equals the number of members before it; inserting a member shifts the value of every
/// member after it.
/// </summary>
public enum CopyType
{
    COPY_TYPE_NULL,
    COPY_TYPE_FIVE_MAZE,
    COPY_TYPE_BEAST,
    COPY_TYPE_TEAM_PK,
    COPY_TYPE_MAX,
}

//五行迷阵进入条件
public class stFiveMazeUserRequestCmd : stLuanWuPkUserCmd
{
    public byte type;       //是否验证,0 默认, 1 验证
    public UInt32 val;          //输入值

    public stFiveMazeUserRequestCmd()
    {
        // The cast gives 0, since COPY_TYPE_NULL is the first implicit member, so the byte field
        // holds the default its comment names.
        type = (byte)CopyType.COPY_TYPE_NULL;
        val = 0;
        byParam = 110;
    }
} ;

    /// <summary>
    /// Each even value is a Current_ rank and the following odd value the matching History_ rank,
    /// e.g. Current_Super 2 and History_Super 3; FiveMazeRankType_Max takes the next implicit
    /// value, 6.
    /// </summary>
    public enum FiveMazeRankType
    {
        FiveMazeRankType_Current_Normal = 0,
        FiveMazeRankType_History_Normal = 1,
        FiveMazeRankType_Current_Super = 2,
        FiveMazeRankType_History_Super = 3,
        FiveMazeRankType_Current_Final = 4,
        FiveMazeRankType_History_Final = 5,
        FiveMazeRankType_Max,
    }

public class stFiveMazeTopListCmd : stLuanWuPkUserCmd
{
    public byte type;       //榜单类型
    public UInt32 minSec;        //最短关卡用时 单位:秒
    public UInt32 lastSec;       //总时间
    public UInt32 size = 0;
    /// <summary>
    /// size and data.Length are separate; data starts empty and nothing in this class keeps the two
    /// equal, so a sender must set both.
    /// </summary>
    public RankItem[] data = new RankItem[0];

    public stFiveMazeTopListCmd()
    {
        type = 0;
        minSec = 0;
        lastSec = 0;
        size = 0;
        byParam = 111;
    }
    public class RankItem
    {
        public UInt32 uId;
        /// <summary>
        /// name and septName each start as 33 NUL characters.
        /// </summary>
        public String name = new String(new char[33]);
        public UInt32 country;
        public UInt32 septId;
        public String septName = new String(new char[33]);
        public UInt32 sec;       //用时
        public UInt32 rank;
    }
};

//个人信息
public class stFiveMazeUserInfoCmd : stLuanWuPkUserCmd
{
    public UInt32 curCnt;        //当前次数   						
    public UInt32 maxCnt;        //最大可领次数

    public stFiveMazeUserInfoCmd()
    {
        curCnt = 0;
        maxCnt = 0;
        byParam = 112;
    }
} ;

//副本结束客户端通知服务器
public class stCopyUserRequestCmd : stLuanWuPkUserCmd
{
    public byte type;       //副本类型

    public stCopyUserRequestCmd()
    {
        type = 0;
        byParam = 120;
    }
} ;

//服务器通知（玩家进入副本次数）
public class stCopyUserResponseCmd : stLuanWuPkUserCmd
{
    public byte type;       //副本类型
    public UInt32 dayCnt;       //玩家当天总进入次数
    public UInt32 dayMax;       //每天次数最大限制
    public UInt32 weekCnt;      //玩家当周总进入次数
    public UInt32 weekMax;      //玩家当周总进入最大值
    public UInt32 copyCnt;      //副本进度
    public UInt32 copyMax;      //副本最大
    /// <summary>
    /// Only type and byParam are assigned; the six counters stay at the C# default of 0 until set.
    /// </summary>
    public stCopyUserResponseCmd()
    {
        type = 0;
        byParam = 121;
    }
} ;

//领取奖励
public class stSeptYearUnionRequestCmd : stLuanWuPkUserCmd
{
    public byte type;

    public stSeptYearUnionRequestCmd()
    {
        type = 0;
        byParam = 130;
    }
} ;

//剩余分配信息
public class stSeptYearUnionResponseCmd : stLuanWuPkUserCmd
{
    public UInt32 fromMonth;
    public UInt32 fromDate;
    public UInt32 endMonth;
    public UInt32 endDate;
    public UInt32 curOnline;
    public UInt32 objId;
    public UInt32 nextOnline;
    public UInt32 nextId;

    public stSeptYearUnionResponseCmd()
    {
        fromMonth = 0;
        fromDate = 0;
        endMonth = 0;
        endDate = 0;
        curOnline = 0;
        objId = 0;
        nextOnline = 0;
        nextId = 0;
        byParam = 131;
    }
} ;

//剩余分配详细信息
public class stSeptYearUnionDetailCmd : stLuanWuPkUserCmd
{
    public class Info
    {
        public UInt32 num;
        public UInt32 objId;
    }

    public UInt32 month;
    public UInt32 date;
    public UInt32 size;
    /// <summary>
    /// Starts empty, and setting size does not resize it, so filling the list means assigning a new
    /// Info array and setting size to its length.
    /// </summary>
    public Info[] data = new Info[0];

    public stSeptYearUnionDetailCmd()
    {
        month = 0;
        date = 0;
        size = 0;
        byParam = 132;
    }
} ;

//消费返利领取
public class stPlayerBackCurioUserCmd : stLuanWuPkUserCmd
{
    public byte type;       //1:领取返利(objId否) 2:
    public uint objId;      //领取物品ID

    public stPlayerBackCurioUserCmd()
    {
        type = 0;
        objId = 0;
        byParam = 133;
    }
} ;

// 返利现金账号信息
public class stPlayerBackCurioUserMoneyCmd : stLuanWuPkUserCmd
{
    public UInt32 objId;		//返利物品ID
    public UInt32 cash;		    //返利RMB
    /// <summary>
    /// Each text field starts as a run of NUL characters of the stated length, 49 for gameAcc, 150
    /// for bankBranch and 33 for the rest, never as an empty string.
    /// </summary>
    public String gameAcc = new String(new char[49]);	    //游戏账号 
    public String gameName = new String(new char[33]);	    //游戏角色名 
    public String identity = new String(new char[33]);	    //返利人身份证信息 
    public String bankNum = new String(new char[33]); 	    //银行账号 
    public String openName = new String(new char[33]);	    //开户人姓名 
    public String openIdentity = new String(new char[33]);	//开户人身份证	
    public String bankBranch = new String(new char[150]);	                            //银行开户省市		
    public String tellNo = new String(new char[33]);	    //手机号 

    public stPlayerBackCurioUserMoneyCmd()
    {
        // Only objId is reset; cash and the strings keep their initial values.
        objId = 0;
        byParam = 134;
    }
} ;

//领取签到礼包请求
public class stSignInGiftUserRequestCmd : stLuanWuPkUserCmd
{
    public UInt32 type;     //请求类型      0 签到
                            //			    1 签到领取 
                            //			    2 查询日志
                            //			    3 测试
                            //			    4 要求重发
    public UInt32 label;    //签到类型      1 签到 
                            //              2 签到领取 
    public UInt32 val;      //签到礼包ID

    public stSignInGiftUserRequestCmd()
    {
        type = 0;
        label = 0;
        val = 0;
        byParam = 135;
    }

    /// <summary>
    /// Calls the base FromMessage first, then reads type, label and val as three UInt32 values, the
    /// same order ToMessage writes them, so a message written by ToMessage reads back to the same
    /// three values.
    /// </summary>
    public override void FromMessage(UMessage message)
    {
        base.FromMessage(message);
        type = message.ReadUInt32();
        label = message.ReadUInt32();
        val = message.ReadUInt32();
    }
    /// <summary>
    /// Writes the base fields before the three UInt32 values; swapping any two writes would make
    /// FromMessage assign them to the wrong fields.
    /// </summary>
    public override void ToMessage(UMessage message)
    {
        base.ToMessage(message);
        message.WriteUInt32(type);
        message.WriteUInt32(label);
        message.WriteUInt32(val);
    }
} ;

//签到活动信息
public class stSignInGiftDlgInfoCmd : stLuanWuPkUserCmd
{
    public class LogIn
    {
        public UInt32 logTime;
        public byte flag;
    }
    public class Obj
    {
        public UInt32 objId;
        public UInt32 num;
        public UInt32 bind;
        public UInt32 lv;
        public UInt32 times;
    }

    public UInt32 from;
    public UInt32 end;
    /// <summary>
    /// Five zeros here and twenty in fetchArr; these arrays are passed to ReadUInt32s as they are,
    /// so their lengths are set before decoding starts.
    /// </summary>
    public UInt32[] objIds  = new UInt32[5];
    public UInt32 signCnt;
    public byte isNewZone;
    public UInt32 logsize;
    public UInt32 signsize;
    public UInt32 objsize;
    public UInt32[] fetchArr = new UInt32[20];
    public UInt32 datalen;
    /// <summary>
    /// Starts empty and stays empty when the decoded datalen is 0.
    /// </summary>
    public byte[] data      = new byte[0];

    public stSignInGiftDlgInfoCmd()
    {
        from = 0;
        end = 0;
        signCnt = 0;
        isNewZone = 0;
        logsize = 0;
        signsize = 0;
        objsize = 0;
        byParam = 136;
    }

    public override void FromMessage(UMessage message)
    {
        // Reads the base fields first, then the rest in declaration order; logsize, signsize and
        // objsize are only stored, and this method does not use them to split data.
        base.FromMessage(message);

        from = message.ReadUInt32();
        end  = message.ReadUInt32();
        message.ReadUInt32s(objIds);
        signCnt = message.ReadUInt32();
        // Logs the decoded signCnt through Unity's Debug.LogWarning on every decode.
        Debug.LogWarning("签到数量：" + signCnt);
        isNewZone = message.ReadByte();
        logsize = message.ReadUInt32();
        signsize = message.ReadUInt32();
        objsize = message.ReadUInt32();
        message.ReadUInt32s(fetchArr);
        datalen = message.ReadUInt32();
        // Only a positive length reads bytes; with datalen 0 no bytes are consumed and data keeps
        // the empty array from its initializer.
        if (datalen > 0)
        {
            data = message.ReadBytes((int)datalen);
        }
    }
} ;

//玩家要求离开每日Pk,说明玩家在副本中死亡
public class stDailyPkUserDieCmd : stLuanWuPkUserCmd
{
    /// <summary>
    /// Carries no payload: the constructor only sets byParam to 137.
    /// </summary>
    public stDailyPkUserDieCmd()
    {
        byParam = 137;
    }
};

//每日Pk剩余时间
public class stDailyPkPushInterfaceCmd : stLuanWuPkUserCmd
{
    public UInt32 time;

    public stDailyPkPushInterfaceCmd()
    {
        time = 0;
        byParam = 138;
    }
} ;


//每日Pk积分
public class stDailyPkGetPointCmd : stLuanWuPkUserCmd
{
    public UInt32 point;

    public stDailyPkGetPointCmd()
    {
        point = 0;
        byParam = 139;
    }
};

//玩家出门
public class stDailyPkUserRequestCmd : stLuanWuPkUserCmd
{
    public byte type;      // 0:出门 1:组队观看

    public stDailyPkUserRequestCmd()
    {
        type = 0;
        byParam = 140;
    }
};

//兑换商品
public class stDailyPkBuyCmd : stLuanWuPkUserCmd
{
    public byte upgrade;       //兑换物品类型 0:无升级  1:升级
    public UInt32 objId;           //物品Id
    public UInt32 num;             //兑换数量

    public stDailyPkBuyCmd()
    {
        upgrade = 0;
        objId = 0;
        num = 0;
        byParam = 141;
    }
};

//每日Pk兑换列表,服务器返回客户端
public class stDailyPkShopListCmd : stLuanWuPkUserCmd
{
    public class Info
    {
        public UInt32 objId;
        public UInt32 cost;
        public byte upgrade;               //兑换物品类型 0:无升级都可用  1:必须版本升级才能用
        public UInt32 weekMaxNum;              //本周最大数量
        public UInt32 weekBuyNum;              //本周已购买
        public UInt32 dayMaxNum;               //当天最大数量
        public UInt32 dayBuyNum;               //当天已购买
    }

    public UInt32 size;        //购买列表大小
    public UInt32 score;       //已购买的积分总和
    /// <summary>
    /// Starts empty; size and score are separate fields that a sender sets alongside it.
    /// </summary>
    public Info[] data = new Info[0];
    public stDailyPkShopListCmd()
    {
        size = 0;
        score = 0;
        byParam = 142;
    }
} ;


//每日Pk组队界面参与者信息
public class stDailyPkUserInfoCmd : stLuanWuPkUserCmd
{
    public byte type;      //0:添加 1:删除
    public UInt32 val;         //玩家id

    public stDailyPkUserInfoCmd()
    {
        type = 0;
        val = 0;
        byParam = 143;
    }
};

//每日Pk战斗结果小面板
public class stDailyPkBattleResultInfoCmd : stLuanWuPkUserCmd
{
    public class info
    {
        public UInt32 isRed;
        public UInt32 count;           //添加方玩家的阵营 1红色方 2蓝色方
        public byte state;            //0:自己  1:普通  2:表示杀人王
        public String name = new String(new char[33]);
    }

    public byte type;       // 0:添加玩家  1:判断杀人王  2:击杀数增加
    public UInt32 size;         // 玩家列表大小
    /// <summary>
    /// data starts empty and is independent of size; the constructor does not assign size, which
    /// starts at the default 0.
    /// </summary>
    public info[] data = new info[0];

    public stDailyPkBattleResultInfoCmd()
    {
        type = 0;
        byParam = 144;
    }
} ;

//每日Pk副本结束通知玩家
public class stNotifyBattleResultDailyPkUserCmd : stLuanWuPkUserCmd
{
    public class info
    {
        public UInt32 id;
        public UInt32 face;
        public UInt32 killCount;
        public UInt16 isRed;    //玩家阵营 1:红方 2:蓝方
        public String name = new String(new char[33]);
        public String zoneName = new String(new char[33]);
    }

    public byte winner;   // 胜方 0:平(没人死亡)  1:红方胜 2:蓝方胜
    public UInt32 size;           // 看客人数
    public info[] data = new info[0];

    public stNotifyBattleResultDailyPkUserCmd()
    {
        winner = 0;
        byParam = 145;
    }
} ;

//队长退出每日Pk队长,更新队员右键范围
public class stNotifyTeamMemberDailyPk : stLuanWuPkUserCmd
{
    public class Data
    {
        public UInt32 userId;       //玩家ID
        public String name = new String(new char[33]);
    }
    public UInt32 size;           //新队长信息
    /// <summary>
    /// Starts empty; the constructor sets only byParam, so size also starts at the C# default of 0.
    /// </summary>
    public Data[] data = new Data[0];
    public stNotifyTeamMemberDailyPk()
    {
        byParam = 146;
    }
} ;

//队伍中玩家从组队界面退出
public class stUserLeaveDailyPk : stLuanWuPkUserCmd
{
    public byte type;      // 0:组队界面退出 1:副本退出
    public stUserLeaveDailyPk()
    {
        byParam = 147;
        type = 0;
    }
};

//设定每日Pk右键过滤类型
public class stUserRightBtnDailyPk : stLuanWuPkUserCmd
{
    public byte type;
    public stUserRightBtnDailyPk()
    {
        type = 0;
        byParam = 148;
    }
};

//战胜方性别标志
public class stUserZoneInfoDailyPk : stLuanWuPkUserCmd
{
    public String zoneName = new String(new char[33]);

    public stUserZoneInfoDailyPk()
    {
        byParam = 149;
    }
};

/************** 战力榜单 ***************/
public class stFightPointSortUserRequest : stLuanWuPkUserCmd
{
    public byte type;      //0:排名  1:伙伴
    public UInt32 val;    //玩家id 或者 伙伴id
    public byte isFly;     //是否需要传送 0:无需要 1:需要

    public stFightPointSortUserRequest()
    {
        type = 0;
        val = 0;
        isFly = 0;
        byParam = 150;
    }
    /// <summary>
    /// Reads the base fields, then type as a byte, val as a UInt32 and isFly as a byte, matching
    /// the declaration order above.
    /// </summary>
    public override void FromMessage(UMessage message)
    {
        base.FromMessage(message);
        type = message.ReadByte();
        val = message.ReadUInt32();
        isFly = message.ReadByte();
    }
};

public class stFightPointSortTopListCmd : stLuanWuPkUserCmd
{
    public class Data
    {
        public UInt32 id;
        public String name = new String(new char[33]);
        public UInt32 country;
        public UInt32 sept;
        public UInt32 rank;
        public UInt32 atk;
        public UInt32 val;
        public UInt32 negative;
    }

    public byte type;
    public byte isUp;          //1:是否需要向前推进	0:不需要
    public UInt32 val;             //表示玩家自己或伙伴的Id
    public UInt32 point;           //自己的战力积分	
    /// <summary>
    /// top and bot each hold ten null references until Data objects are stored, so reading a field
    /// of an unfilled slot throws NullReferenceException.
    /// </summary>
    public Data[] top=new Data[10];
    public Data[] bot = new Data[10];

    public stFightPointSortTopListCmd()
    {
        type = 0;
        isUp = 0;
        val = 0;
        point = 0;
        byParam = 151;
    }
};

public class stFightPointSortRankUpCmd : stLuanWuPkUserCmd
{
    public byte type;
    public UInt32 targetId;
    public String name = new String(new char[33]);

    public stFightPointSortRankUpCmd()
    {
        type = 0;
        targetId = 0;
        byParam = 152;
    }
};

public class stFightPointSortCompareCmd : stLuanWuPkUserCmd
{
    public class Item
    {
        public UInt32 id;
        public String name = new String(new char[33]);
        public UInt32 atk;
        public UInt32 phydef;
        public UInt32 magdef;
        public UInt32 hp;
        public UInt32 stoneAtk;
        public UInt32 stoneDef;
    }

    public UInt32 targetId;
    /// <summary>
    /// Two null slots until Item objects are assigned.
    /// </summary>
    public Item[] items = new Item[2];

    public stFightPointSortCompareCmd()
    {
        targetId = 0;
        byParam = 153;
    }
};
/***************************************/

#region LuanWuPK

// 通知用户切磋PK剩余时间
public class LuanWuOnNotifyUserEnterCmd : stLuanWuPkUserCmd
{
    /// <summary>
    /// The initializer and the constructor both set 0; the constructor runs last.
    /// </summary>
    public UInt32 rest_time = 0;

    public LuanWuOnNotifyUserEnterCmd()
    {
        byParam = 154;
        rest_time = 0;
    }
};

// 客户端通知服务器用户的选择，是否免费取得外功
public class WanTestFreeGetAwardCmd : stLuanWuPkUserCmd
{
    public UInt32 objId;		//选择领取的外功物品ID 0:取消领取外功
	
	public WanTestFreeGetAwardCmd()
    {
        byParam = 155;
        objId = 0;
    }
} ;

#endregion LuanWuPK 


// 领取宝物奖励
public class stReqWanGetAwardCmd : stLuanWuPkUserCmd
{
    public UInt32 objId;        //选择领取的外功物品ID 0:取消领取外功

    /// <summary>
    /// Same single objId payload as WanTestFreeGetAwardCmd; only byParam differs, 156 against 155,
    /// so the two messages differ in that number alone.
    /// </summary>
    public stReqWanGetAwardCmd()
    {
        byParam = 156;
        objId = 0;
    }
} ;
}
