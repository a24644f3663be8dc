/*
 * Sept user commands declared as plain field holders: each class derives from stSeptUserCmd, and
 * its constructor sets byParam to one GlobalMembersSeptUserCmd constant, which is the value that
 * separates commands sharing the base. None of these classes override FromMessage or ToMessage, so
 * their field order and widths are the layout whoever reads or writes them must follow. Many
 * replies pair a count field (size or num) with an array of a nested row type that starts empty,
 * so whoever fills the command allocates the array and keeps the count equal to its length. Name
 * buffers are fixed byte arrays, mostly MAX_NAMESIZE + 1 bytes.
 */
using Net;


namespace Assets.Scripts.Command
{
    /// <summary>
    /// Uses SEPT_REQUEST_SETPDYNINFO, the same byParam value as the payload-free
    /// stSeptRequestSetpDynInfoCmd below, so byParam alone does not tell these two classes apart.
    /// </summary>
    public class stSeptRequestRetSetpDynInfoCmd : stSeptUserCmd
    {
        public stSeptRequestRetSetpDynInfoCmd()
        {
	        byParam = GlobalMembersSeptUserCmd.SEPT_REQUEST_SETPDYNINFO;
        }

        /// <summary>
        /// Seven uint counters whose names pair with the TopData entries below, e.g. MyTopKill with
        /// TopKillCount; TopCountrysideIntegral has no My counterpart.
        /// </summary>
        public uint MyTopContribution;
        public uint MyTopKill;
        public uint MyTopCountrysideLevel;
        public uint MyTopSalary;
        public uint MyTopBuildTaskCount;
        public uint MyTopContributeMoney;
        public uint MyTopFruitTaskCount;
        /// <summary>
        /// One bool flag per activity; all start false by language default since the constructor
        /// leaves them unset.
        /// </summary>
        public bool bGuard;
        public bool bFire;
        public bool bFruit;
        public bool bBoatGame;
        public bool bBuildTask;
        public bool bSeptWar;
        public bool bCountryWar;
        public bool bNPCWar;
        public uint dwTopBoatSecond;
        public uint dwTopFruitCount;
        /// <summary>
        /// The count for data; being a byte it can describe at most 255 rows, so data should never
        /// hold more than that.
        /// </summary>
        public byte size;

        /// <summary>
        /// A leader entry: a uint number and a name buffer of MAX_NAMESIZE + 1 bytes, room for a
        /// full-length name plus one extra byte.
        /// </summary>
        public class TopData
        {
            public TopData()
            {
		        num = 0;
            }
            public uint num;
            public byte[] name = new byte[MAX_NAMESIZE + 1];

        }

        /// <summary>
        /// All eight TopData entries are created by field initializers, so none is null on a
        /// freshly constructed command.
        /// </summary>
        public stSeptRequestRetSetpDynInfoCmd.TopData TopContribution = new stSeptRequestRetSetpDynInfoCmd.TopData();
        public stSeptRequestRetSetpDynInfoCmd.TopData TopKillCount = new stSeptRequestRetSetpDynInfoCmd.TopData();
        public stSeptRequestRetSetpDynInfoCmd.TopData TopCountrysideLevel = new stSeptRequestRetSetpDynInfoCmd.TopData();
        public stSeptRequestRetSetpDynInfoCmd.TopData TopCountrysideIntegral = new stSeptRequestRetSetpDynInfoCmd.TopData();
        public stSeptRequestRetSetpDynInfoCmd.TopData TopSalary = new stSeptRequestRetSetpDynInfoCmd.TopData();
        public stSeptRequestRetSetpDynInfoCmd.TopData TopBuildTaskCount = new stSeptRequestRetSetpDynInfoCmd.TopData();
        public stSeptRequestRetSetpDynInfoCmd.TopData TopContributeMoney = new stSeptRequestRetSetpDynInfoCmd.TopData();
        public stSeptRequestRetSetpDynInfoCmd.TopData TopFruitTaskCount = new stSeptRequestRetSetpDynInfoCmd.TopData();

        public byte[] strTakeCountry = new byte[MAX_NAMESIZE + 1];
        public byte[] strTakeNpc = new byte[MAX_NAMESIZE + 1];

        /// <summary>
        /// Per-member row whose widths differ by field: ushort kill and task counts, a byte
        /// countryside level, uint integral, salary, money and source values; the constructor
        /// zeroes all nine numeric fields and name starts zero-filled.
        /// </summary>
        public class Data{

            public Data()
            {
		        wdKill = 0;
		        byCountrysideLevel = 0;
		        byCountrysideIntegral = 0;
                dwSalary = 0;
		        wdBuildTask = 0;
		        wdFruitTask = 0;
		        wdContributeMoney = 0;
		        source = 0;
                source_last = 0;
            }
            public ushort wdKill;
            public byte byCountrysideLevel;
            public uint byCountrysideIntegral, dwSalary;
            public ushort wdBuildTask, wdFruitTask;
            public uint wdContributeMoney;
            public uint source;
            public uint source_last;
            public byte[] name = new byte[MAX_NAMESIZE + 1];
        }
        /// <summary>
        /// Starts as an empty array rather than null, so iterating it is always possible; a filler
        /// replaces it with size rows.
        /// </summary>
        public Data[] data = new Data[0];

    }

    public class stSeptRequestSetpDynInfoCmd : stSeptUserCmd
    {
        public stSeptRequestSetpDynInfoCmd()
        {
	        byParam = GlobalMembersSeptUserCmd.SEPT_REQUEST_SETPDYNINFO;

        }
    }

    // 家族内部系统公告
    public class stSeptInternalNotice : stSeptUserCmd
    {
        /// <summary>
        /// Zeroes type, data and medialink; ary is a fixed 256-byte buffer allocated once and never
        /// resized by this class.
        /// </summary>
        public stSeptInternalNotice()
        {
		    byParam = GlobalMembersSeptUserCmd.SEPT_INTERNAL_NOTICE;
	        type = 0;
	        data = 0;
	        medialink=0;
        }
        public byte type;
        public uint data;
	    public uint medialink;
        public byte[] ary = new byte[256];


    }

    /// <summary>
    /// select is a single byte, so only values 0 to 255 fit; it defaults to 0.
    /// </summary>
    public class stSeptGiftTreePlant : stSeptUserCmd
    {
        public stSeptGiftTreePlant()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_GIFTTREE_PLANT;
	        select = 0;
        }
        public byte select;
    }
    /// <summary>
    /// Like the next two classes, carries no payload of its own, only the byParam that identifies
    /// it.
    /// </summary>
    public class stSeptGiftTreeGainPersonal : stSeptUserCmd
    {
        public stSeptGiftTreeGainPersonal()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_GIFTTREE_GAIN_PERSONAL;
        }
    }
    public class stSeptGiftTreeGainLeft : stSeptUserCmd
    {
        public stSeptGiftTreeGainLeft()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_GIFTTREE_GAIN_LEFT;
        }
    }
    public class stSeptGiftTreeReqHelpGain : stSeptUserCmd
    {
        public stSeptGiftTreeReqHelpGain()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_GIFTTREE_REQ_HELPGAIN;
        }
    }
    /// <summary>
    /// size is a uint while pos is a byte; infos starts empty and should be replaced with size
    /// MemberInfo rows.
    /// </summary>
    public class stSeptGiftTreeRetHelpGain : stSeptUserCmd
    {
        public stSeptGiftTreeRetHelpGain()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_GIFTTREE_RET_HELPGAIN;
	        size = 0;
	        pos = 0;
        }
        public byte pos;
        public uint size;
        /// <summary>
        /// No constructor, so uid, fruit_num and can_pickup default to 0 and name is a zero-filled
        /// buffer.
        /// </summary>
        public class MemberInfo
        {
            public uint uid;
            public uint fruit_num;
            public byte can_pickup;//可以摘取一个果实（加持）
            public byte[] name = new byte[MAX_NAMESIZE + 1];
        }
        public MemberInfo[] infos = new MemberInfo[0];
    }
    /// <summary>
    /// pos and uid have the same widths as stSeptGiftTreeRetHelpGain.pos and MemberInfo.uid, so
    /// values taken from that reply fit here unchanged.
    /// </summary>
    public class stSeptGiftTreeHelpGain : stSeptUserCmd
    {
        public stSeptGiftTreeHelpGain()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_GIFTTREE_HELP_GAIN;
	        uid = 0;
	        pos = 0;
        }
        public byte pos;
        public uint uid;
    }
    public class stSeptGiftTreeReqDispatch : stSeptUserCmd
    {
        public stSeptGiftTreeReqDispatch()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_GIFTTREE_REQ_DISPATCH;
        }
    }
    /// <summary>
    /// fruits has exactly five uint slots, the same count as the 0~4 range noted for kind in
    /// stSeptGiftTreeDispatch; infos holds size rows.
    /// </summary>
    public class stSeptGiftTreeRetDispatch : stSeptUserCmd
    {
        public stSeptGiftTreeRetDispatch()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_GIFTTREE_RET_DISPATCH;
	        size = 0;
	        trees = 0;
        }
        public uint trees;
        public uint size;
        public uint[] fruits = new uint[5];
        public class MemberInfo
        {
            public uint uid;
            public uint fruit_num;
            public byte[] name = new byte[MAX_NAMESIZE + 1];
        }
        public MemberInfo[] infos = new MemberInfo[0];
    }
    public class stSeptGiftTreeDispatch : stSeptUserCmd
    {
        public stSeptGiftTreeDispatch()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_GIFTTREE_DISPATCH;
	        uid = 0;
	        num = 0;
	        kind=0;
        }
        /// <summary>
        /// uid and num are uints, both zeroed by the constructor.
        /// </summary>
        public uint uid;
        public uint num;
        //0~4
        public byte kind;
    }

    public class stSeptGiftTreeReqCheck : stSeptUserCmd
    {
        public stSeptGiftTreeReqCheck()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_GIFTTREE_REQ_CHECK;
        }
    }


    /// <summary>
    /// Same field layout as stSeptGiftTreeRetDispatch, but the constructor does not assign trees;
    /// it still starts at 0 because uint fields default to zero.
    /// </summary>
    public class stSeptGiftTreeRetCheck : stSeptUserCmd
    {
        public stSeptGiftTreeRetCheck()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_GIFTTREE_RET_CHECK;
	        size = 0;
        }
        public uint trees;
        public uint size;
        public uint[] fruits = new uint[5];
        public class MemberInfo
        {
            public uint uid;
            public uint fruit_num;
            public byte[] name = new byte[MAX_NAMESIZE + 1];
        }
        /// <summary>
        /// Empty until filled, like the other row arrays in this file.
        /// </summary>
        public stSeptGiftTreeRetCheck.MemberInfo[] infos = new stSeptGiftTreeRetCheck.MemberInfo[0];
    }

    public class stSeptGiftTreeChangeFruit : stSeptUserCmd
    {
        public stSeptGiftTreeChangeFruit()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_GIFTTREE_CHANGE_FRUIT;
	        this_id = 0;
        }
        /// <summary>
        /// this_id is a uint, zeroed on construction.
        /// </summary>
        public uint this_id;
    }

    // 幸运狗统计数据
    public class stSeptLuckDog : stSeptUserCmd
    {
        /// <summary>
        /// Sets byParam and zeroes all sixteen numeric fields; strUserName is MAX_NAMESIZE bytes,
        /// one fewer than the MAX_NAMESIZE + 1 buffers used by most classes here.
        /// </summary>
        public stSeptLuckDog()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_LUCK_DOG;
            dwWhiteGurad = 0;
            dwGreenGurad = 0;
            dwPurpleGurad = 0;
            dwWhiteMission = 0;
            dwGreenMission = 0;
            dwPurpleMission = 0;
            dwDeadCount = 0;
            dwWhiteFortune = 0;
            dwGreenFortune = 0;
            dwPurpleFortune = 0;
            dwWhiteFruit = 0;
            dwGreenFruit = 0;
            dwPurpleFruit = 0;
            isLuckDog = 0;
            fLuckIngetral = 0;
            dwUserID = 0;
        }

        /// <summary>
        /// Counters come in white, green and purple triples for each of four categories, twelve in
        /// all, followed by dwDeadCount.
        /// </summary>
        public uint dwWhiteGurad;
        public uint dwGreenGurad;
        public uint dwPurpleGurad;

        public uint dwWhiteMission;
        public uint dwGreenMission;
        public uint dwPurpleMission;

        public uint dwWhiteFortune;
        public uint dwGreenFortune;
        public uint dwPurpleFortune;

        public uint dwWhiteFruit;
        public uint dwGreenFruit;
        public uint dwPurpleFruit;

        public uint dwDeadCount;

        public byte isLuckDog;
        /// <summary>
        /// Despite the f prefix this is a uint, not a floating-point value, so any fractional
        /// amount would have to be scaled by whoever sets it.
        /// </summary>
        public uint fLuckIngetral;
        public uint dwUserID;
        public byte[] strUserName = new byte[MAX_NAMESIZE];
    }

    public class stVoteMasterVoteButtonCmd : stSeptUserCmd
    {
        public stVoteMasterVoteButtonCmd()
        {
            byParam = GlobalMembersSeptUserCmd.VOTEMASTER_VOTEBUTTON;
	        close = 0;
        }
        /// <summary>
        /// close is a byte that starts at 0.
        /// </summary>
        public byte close;
    }


    public class stVoteMasterVoteDlgCmd : stSeptUserCmd
    {
        public stVoteMasterVoteDlgCmd()
        {
            byParam = GlobalMembersSeptUserCmd.VOTEMASTER_VOTE_DLG;
        }
    }

    public class stVoteMasterVoteCmd : stSeptUserCmd
    {
        public stVoteMasterVoteCmd()
        {
            byParam = GlobalMembersSeptUserCmd.VOTEMASTER_VOTE_PARA;
        }
        /// <summary>
        /// The only payload is a MAX_NAMESIZE + 1 byte name buffer, zero-filled on construction.
        /// </summary>
        public byte[] name = new byte[MAX_NAMESIZE + 1];
    }

    public class stVoteMasterVoteCheckCmd : stSeptUserCmd
    {
        public stVoteMasterVoteCheckCmd()
        {
            byParam = GlobalMembersSeptUserCmd.VOTEMASTER_VOTE_CHECK;
        }
    }

    public class stVoteMasterVoteRetCmd : stSeptUserCmd
    {
        public stVoteMasterVoteRetCmd()
        {
            byParam = GlobalMembersSeptUserCmd.VOTEMASTER_VOTE_RET;
	        size = 0;
        }
        /// <summary>
        /// Count for candidates; the array starts empty and should hold size entries.
        /// </summary>
        public uint size;
        public class Candidate
        {
            public uint uid;
            public uint agree;
            public byte[] name = new byte[MAX_NAMESIZE + 1];
        }
        public Candidate[] candidates = new Candidate[0];
    }

    public class stVoteMasterVoteDetailCheckCmd : stSeptUserCmd
    {
        public stVoteMasterVoteDetailCheckCmd()
        {
            byParam = GlobalMembersSeptUserCmd.VOTEMATER_VOTEDETAIL_CHECK;
	        uid = 0;
        }
        /// <summary>
        /// A uint id, the same width as Candidate.uid in stVoteMasterVoteRetCmd.
        /// </summary>
        public uint uid;
    }

    public class stVoteMasterVoteDetailRetCmd : stSeptUserCmd
    {
        public stVoteMasterVoteDetailRetCmd()
        {
            byParam = GlobalMembersSeptUserCmd.VOTEMATER_VOTEDETAIL_RET;
	        size = 0;
        }
        public uint size;
        /// <summary>
        /// Supporter level is a ushort, so values up to 65535 fit; no constructor, so fields
        /// default to zero.
        /// </summary>
        public class Supporter
        {
            public uint uid;
            public ushort level;
            public byte[] name = new byte[MAX_NAMESIZE + 1];
        }
        public Supporter[] supporters = new Supporter[0];
    }


    public class stOrchardGameDynInfoUserCmd : stSeptUserCmd
    {
	    //家族所有活力值排名数据
        public stOrchardGameDynInfoUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.ORCHARD_GAME_DYNINFO_USERCMD_PARA;
            size=0;
        }
        /// <summary>
        /// Not assigned by the constructor, but starts at 0 by language default; septid likewise.
        /// </summary>
        public byte dyninfo;
	    //家族id
        public uint septid;
	    //活力值数据数量
        public uint size;
        /// <summary>
        /// Each row has three uint score values and a byte place, so place tops out at 255; name
        /// and master are 33-byte buffers set by literal rather than by MAX_NAMESIZE.
        /// </summary>
        public class stOrchardGameInfo
        {
            //玩家id
            public uint id;
            //玩家等级
            public byte level;
            //玩家目前总活力
            public uint score;
            //历史活力峰值
            public uint best;
            //目前活力值
            public uint curr;
            //排序名次
            public byte place;
            //任务绿色
            public byte taskcolor;
            //玩家姓名
            public byte[] name = new byte[33];
            //玩家师父
            public byte[] master = new byte[33];
        }
        /// <summary>
        /// Empty until replaced with size rows.
        /// </summary>
        public stOrchardGameDynInfoUserCmd.stOrchardGameInfo[] data = new stOrchardGameDynInfoUserCmd.stOrchardGameInfo[0];
    }

    public class stSeptGameMidwayEnterUserCmd : stSeptUserCmd
    {
        //家族中途加入游戏
        public stSeptGameMidwayEnterUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_GAME_MIDWAYENTER_USERCMD_PARA;
            type=0;
        }
        /// <summary>
        /// type is a byte defaulting to 0.
        /// </summary>
        public byte type;
    }

    //玩家购买抽奖物品的次数
    public class stRaffleUserBuyUserCmd : stSeptUserCmd
    {
        public stRaffleUserBuyUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.RAFFLE_USER_BUY_PARA;
            salary = 0;
            totalbuynum = 0;
            count = 0;
        }
        //玩家工资
        public uint salary;
        //总范围内多少个物品被购买了
        public uint totalbuynum;
        //玩家可买范围数据
        public uint count;
        /// <summary>
        /// num and times are ushorts, capped at 65535, while alltimes is a uint; all three start at
        /// 0.
        /// </summary>
        public class Buy
        {
            public Buy()
            {
                num = 0;
                times = 0;
                alltimes=0;
            }
            //团购数量
            public ushort num;
            //团购次数
            public ushort times;
            //累计团购次数
            public uint alltimes;
        }
        /// <summary>
        /// Should hold count Buy rows; starts empty.
        /// </summary>
        public Buy[] statics = new Buy[0];
    }

    public class stGetSeptRaffleAwardUserCmd : stSeptUserCmd
    {
        public stGetSeptRaffleAwardUserCmd()
        {
            // Carries no payload beyond its byParam, as does stMakeSeptRaffleUserCmd.
            byParam = GlobalMembersSeptUserCmd.GET_SEPT_RAFFLE_AWARD_PARA;
        }
    }


    public class stMakeSeptRaffleUserCmd : stSeptUserCmd
    {
        //发起家族团购
        public stMakeSeptRaffleUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.MAKE_SEPT_RAFFLE_PARA;
        }
    }

    public class stBuySeptRaffleCmd : stSeptUserCmd
    {
        //玩家购买家族团购商品（抽奖券）
        public stBuySeptRaffleCmd()
        {
            byParam = GlobalMembersSeptUserCmd.BUY_SEPT_RAFFLE_PARA;
            // Both fields are uints, zeroed on construction.
            ticketnum = 0;
            num = 0;
        }
        //家族团购数量
        public uint ticketnum;
        //家族团购次数
        public uint num;
    }

    public class stStealGameDynInfoUserCmd : stSeptUserCmd
    {
        //家族所有偷油瓶排名数据
        public stStealGameDynInfoUserCmd()
        {
            // Unlike the orchard and angel/devil variants, this constructor zeroes dyninfo and
            // septid explicitly; the result is the same, since those fields default to zero
            // anyway.
            byParam = GlobalMembersSeptUserCmd.STEAL_GAME_DYNINFO_USERCMD_PARA;
            dyninfo = 0;
            septid = 0;
            size=0;
        }
        public byte dyninfo;
	    //家族id
        public uint septid;
	    //偷油瓶数据数量
        public uint size;

        /// <summary>
        /// Same shape as the orchard row, except place is a uint rather than a byte, so it is not
        /// limited to 255.
        /// </summary>
        public class stStealGameInfo
        {
            //玩家id
            public uint id;
            //玩家等级
            public byte level;
            //玩家目前总积分
            public uint score;
            //历史积分峰值
            public uint record_score;
            //目前积分值
            public uint cur_score;
            //排序名次
            public uint place;
            //任务绿色
            public byte taskcolor;
            //玩家姓名
            public byte[] name = new byte[33];
            //玩家师父
            public byte[] master = new byte[33];
        }
        public stStealGameDynInfoUserCmd.stStealGameInfo[] data = new stStealGameDynInfoUserCmd.stStealGameInfo[0];
    }

    /// <summary>
    /// Standalone pair of uint counters, embedded in stAngelDevilDynInfoUserCmd as person_info.
    /// </summary>
    public class stPersonalInfo
    {
        public stPersonalInfo()
        {
            kill_num = 0;
            milkbottle_num = 0;
        }
        public uint kill_num;
        public uint milkbottle_num;
    }

    /// <summary>
    /// Shaped like stOrchardGameDynInfoUserCmd, with an extra person_info block that is created by
    /// its field initializer and so is never null on construction.
    /// </summary>
    public class stAngelDevilDynInfoUserCmd : stSeptUserCmd
    {
        //家族成员的成绩排名数据
        public stAngelDevilDynInfoUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.ANGELDEVIL_DYNINFO_USERCMD_PARA;
            size=0;
        }
        public byte dyninfo;
	    //家族id
        public uint septid;
	    //成绩数据数量
        public uint size;
        //个人信息
        public stPersonalInfo person_info = new stPersonalInfo();

        public class stAngelDevilInfo
        {
            //玩家id
            public uint id;
            //玩家等级
            public byte level;
            //玩家目前总分数
            public uint score;
            //历史分数峰值
            public uint best;
            //目前分数值
            public uint curr;
            //排序名次
            public byte place;
            //任务绿色
            public byte taskcolor;
            //玩家姓名
            public byte[] name = new byte[33];
            //玩家师父
            public byte[] master = new byte[33];
        }
        public stAngelDevilDynInfoUserCmd.stAngelDevilInfo[] data = new stAngelDevilDynInfoUserCmd.stAngelDevilInfo[0];
    }

    public class stReqMilkBottlePosUserCmd : stSeptUserCmd
    {
        public stReqMilkBottlePosUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.REQ_MILKBOTTLE_POS_USERCMD_PARA;
        }
    }

    /// <summary>
    /// Coordinates are ushorts, so each axis covers 0 to 65535; color is a byte. All three are
    /// zeroed.
    /// </summary>
    public class MilkBottlePos
    {
        public MilkBottlePos()
	    {
		    x = 0;
		    y = 0;
            color = 0;
	    }
        public ushort x;
        public ushort y;
        public byte color;
    }

    public class stRetMilkBottlePosUserCmd : stSeptUserCmd
    {
        public stRetMilkBottlePosUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.RET_MILKBOTTLE_POS_USERCMD_PARA;
            size=0;
        }
        public uint size;
        /// <summary>
        /// Empty until replaced with size positions.
        /// </summary>
        public MilkBottlePos[] pos = new MilkBottlePos[0];
    }

    public class stReqSeptBabyPosUserCmd : stSeptUserCmd
    {
        public stReqSeptBabyPosUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.REQ_SEPTBABY_POS_USERCMD_PARA;
        }
    }

    /// <summary>
    /// Does not derive from stSeptUserCmd, so the name size has to be reached through
    /// stSeptUserCmd.MAX_NAMESIZE.
    /// </summary>
    public class BabyPos
    {
        public BabyPos()
	    {
		    x = 0;
		    y = 0;
            hp = 0;
	    }
        public ushort x;
        public ushort y;
        public uint hp;
        public byte[] name = new byte[stSeptUserCmd.MAX_NAMESIZE + 1];
    }

    public class stRetSeptBabyPosUserCmd : stSeptUserCmd
    {
        public stRetSeptBabyPosUserCmd()
        {
            byParam = GlobalMembersSeptUserCmd.RET_SEPTBABY_POS_USERCMD_PARA;
            size=0;
        }
        public uint size;
        /// <summary>
        /// Should hold size BabyPos entries; starts empty.
        /// </summary>
        public BabyPos[] pos = new BabyPos[0];

    }

    public class stSeptHomeBaseTakeBackCmd : stSeptUserCmd
    {
        public stSeptHomeBaseTakeBackCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_HOMEBASE_TAKEBACK_PARA;
            // serial is a byte, so at most 256 distinct values.
            serial = 0;
        }
        //物品序号
        public byte serial;
    }

    /// <summary>
    /// Per-member activity row: the constructor zeroes all twelve numeric fields, eleven uints and
    /// the isOnline byte; Name is MAX_NAMESIZE bytes and also sits outside stSeptUserCmd, so the
    /// constant is qualified.
    /// </summary>
    public class SeptMemberAction
    {
        public SeptMemberAction()
        {
            UserID = 0;
            SeptWar = 0;
            SeptWarKill = 0;
            SwptWarFlag = 0;
            SeptWarStone = 0;
            SeptFruitWater=0;
            SeptFruitFertilize=0;
            SeptFruitBug=0;
            SeptBulid=0;
            SeptBoat=0;
            SeptGuard=0;
            isOnline=0;
        }
        public uint UserID;
        public uint SeptWar;
        public uint SeptWarKill;
        public uint SwptWarFlag;
        public uint SeptWarStone;
        public uint SeptFruitWater;
        public uint SeptFruitFertilize;
        public uint SeptFruitBug;
        public uint SeptBulid;
        public uint SeptBoat;
        public uint SeptGuard;
        public byte isOnline;
        public byte[] Name = new byte[stSeptUserCmd.MAX_NAMESIZE];
    }
    public class stReqSeptMemberAction : stSeptUserCmd
    {
        //请求家族成员活动数据
        public stReqSeptMemberAction()
        {
            byParam = GlobalMembersSeptUserCmd.REQ_SEPT_MEMBER_ACTION;
            // dwSeptID is a uint defaulting to 0.
            dwSeptID = 0;
        }
        public uint dwSeptID;
    }
    public class stRetSeptMemberAction : stSeptUserCmd
    {
	    //个数
        public uint size;
        /// <summary>
        /// Unlike the other reply arrays in this file, data has no initializer, so it is null until
        /// assigned; check for null before reading it.
        /// </summary>
        public SeptMemberAction[] data;
        //返回家族成员活动数据
        public stRetSeptMemberAction()
        {
            byParam = GlobalMembersSeptUserCmd.RET_SEPT_MEMBER_ACTION;
            size=0;
        }
    }

    /// <summary>
    /// Sits outside stSeptUserCmd, so its name buffer qualifies MAX_NAMESIZE; both ids are zeroed
    /// by the constructor.
    /// </summary>
    public class SeptModelWorker
    {
        public SeptModelWorker()
        {
            dwUserID = 0;
            dwSeptID = 0;
        }
        public uint dwUserID;
        public uint dwSeptID;
        public byte[] strUserName = new byte[stSeptUserCmd.MAX_NAMESIZE];
    }
    public class stReqSeptModelWorker : stSeptUserCmd
    {
        //请求家族活动模拟员
        public stReqSeptModelWorker()
        {
            byParam = GlobalMembersSeptUserCmd.REQ_SEPT_MODEL_WORKER;
            dwSeptID = 0;
        }
        public uint dwSeptID;
    }
    public class stRetSeptModelWorker : stSeptUserCmd
    {
        /// <summary>
        /// Created by the field initializer, so it is never null on construction.
        /// </summary>
        public SeptModelWorker data = new SeptModelWorker();
	    //返回家族活动模拟员
        public stRetSeptModelWorker()
        {
            byParam = GlobalMembersSeptUserCmd.RET_SEPT_MODEL_WORKER;
        }
    }
    public class stSetSeptModelWorker : stSeptUserCmd
    {
        /// <summary>
        /// Also created eagerly; the sender fills its ids and name before sending.
        /// </summary>
        public SeptModelWorker data = new SeptModelWorker();
	    //客户端设置家族活动模拟员，服务器判断权限，然后通知所有家族成员

        public stSetSeptModelWorker()
        {
            byParam = GlobalMembersSeptUserCmd.SET_SEPT_MODEL_WORKER;
        }

    }
    //购买种子购买标志
    public class stSeptChristmasBuySeedCmd : stSeptUserCmd
    {
        public stSeptChristmasBuySeedCmd()
        {
            byParam = GlobalMembersSeptUserCmd.SEPT_CHRISTMAS_BUY_SEED;
            // flag is a byte defaulting to 0.
            flag = 0;
        }

        public byte flag;
    }

	//给家族活动的植树浇水界面
	public class stSeptChristmasWaterGUICmd : stSeptUserCmd
	{
		/// <summary>
		/// Sets byParam and zeroes all eleven numeric fields. Each counter is a byte paired with a
		/// byte max, so both stay within 0 to 255.
		/// </summary>
		public stSeptChristmasWaterGUICmd()
		{
			byParam = GlobalMembersSeptUserCmd.SEPT_CHRISTMAS_WATER_GUI;
			kind = 0;
			kind_next = 0;
			growth_point = 0;
			growth_point_next = 0;
            starnum = 0;
			total_counter = 0;
			total_max = 0;
			today_sept_counter = 0;
			today_sept_max = 0;
			today_personal_counter = 0;
			today_personal_max = 0;
		}

		/// <summary>
		/// kind and kind_next, like growth_point and growth_point_next, come in pairs of equal
		/// width.
		/// </summary>
		public byte kind;
		public byte kind_next;
		public uint growth_point;
		public uint growth_point_next;
		public byte total_counter;	//累计次数
		public byte total_max;		//累计次数上限
		public byte today_sept_counter;	//今日家族次数
		public byte today_sept_max;	//家族次数上限
		public byte today_personal_counter;	//今日进度次数
		public byte today_personal_max;	//进度次数上限
        public uint starnum;	//星星数量
	}

	//浇水
	public class stSeptChristmasWaterCmd : stSeptUserCmd
	{
		public stSeptChristmasWaterCmd()
		{
			// Carries no payload beyond its byParam.
			byParam = GlobalMembersSeptUserCmd.SEPT_CHRISTMAS_WATER;
		}
	}

	//查看活动界面浇水记录
	public class stSeptChristmasWaterRecordCmd : stSeptUserCmd
	{
		public stSeptChristmasWaterRecordCmd()
		{
			byParam = GlobalMembersSeptUserCmd.SEPT_CHRISTMAS_WATER_RECORD;
			num = 0;
		}

        /// <summary>
        /// Count for records; they start empty and should hold num entries.
        /// </summary>
        public uint num;

		/// <summary>
		/// time, growthpoint and oid are uints and kind is a byte; with no constructor, all of them
		/// default to zero.
		/// </summary>
		public class Record
		{
			public uint time;
			public uint growthpoint;
			public uint oid;
			public byte kind;
			public byte[] name = new byte[MAX_NAMESIZE + 1];
		}
        public Record[] records = new Record[0];
	}

	//家族活动获取礼物界面
	public class stSeptChristmasGiftGUICmd : stSeptUserCmd
	{
		public stSeptChristmasGiftGUICmd()
		{
			byParam = GlobalMembersSeptUserCmd.SEPT_CHRISTMAS_GIFT_GUI;
			kind = 0;
			num = 0;
			tree_state = 0;
		}


		/// <summary>
		/// GiftBox.id is a ushort while stSeptChristmasGiftCmd.boxid is a uint, so an id taken from
		/// here widens into boxid without loss.
		/// </summary>
		public class GiftBox
		{
			public ushort id;
			public byte kind;
			public byte[] owner = new byte[MAX_NAMESIZE + 1];
		}

        public byte kind;
		public byte tree_state;
		public uint num;
        /// <summary>
        /// Should hold num boxes; starts empty.
        /// </summary>
        public GiftBox[] boxes = new GiftBox[0];
    }

	//领取礼物
	public class stSeptChristmasGiftCmd : stSeptUserCmd
	{
		public stSeptChristmasGiftCmd()
		{
			byParam = GlobalMembersSeptUserCmd.SEPT_CHRISTMAS_GIFT;
			boxid = 0;
		}

		/// <summary>
		/// A uint box id defaulting to 0.
		/// </summary>
		public uint boxid;
	}

	//分发礼物界面
	public class stSeptChristmasGiftDistpatchGUICmd : stSeptUserCmd
	{
		public stSeptChristmasGiftDistpatchGUICmd()
		{
			byParam = GlobalMembersSeptUserCmd.SEPT_CHRISTMAS_GIFT_DISTPATCH_GUI;
			num = 0;
		}

		public uint num;

		public class Player
		{
			public uint uid;
			public byte[] name = new byte[MAX_NAMESIZE + 1];
		}
        /// <summary>
        /// Should hold num players; starts empty.
        /// </summary>
        public Player[] players = new Player[0];
	}

	//分发礼物
	public class stSeptChristmasGiftDistpatchCmd : stSeptUserCmd
	{
		public stSeptChristmasGiftDistpatchCmd()
		{
			byParam = GlobalMembersSeptUserCmd.SEPT_CHRISTMAS_GIFT_DISTPATCH;
			uid = 0;
		}

		/// <summary>
		/// A uint uid, the same width as Player.uid in the dispatch list above.
		/// </summary>
		public uint uid;
	}

	//发放星星界面
	public class stSeptChristmasStarDistpatchGUICmd : stSeptUserCmd
	{
		public stSeptChristmasStarDistpatchGUICmd()
		{
			// Zeroes starnum, num and flag; players starts empty and should hold num entries.
			byParam = GlobalMembersSeptUserCmd.SEPT_CHRISTMAS_STAR_DISTPATCH_GUI;
			starnum = 0;
			num = 0;
			flag = 0;
		}

		public byte flag;	//如果是0，说明前面返回的数据是全家族列表，需要在客户端从名字开始索引。
		public uint starnum;
		public uint num;

		/// <summary>
		/// Each row carries its own starnum as well as the command-level starnum field.
		/// </summary>
		public class Player
		{
			public uint uid;
			public uint starnum;
			public byte[] name = new byte[MAX_NAMESIZE + 1];
		}
        public Player[] players = new Player[0];

    }

	//发放星星
	public class stSeptChristmasStarDistpatchCmd : stSeptUserCmd
	{
		public stSeptChristmasStarDistpatchCmd()
		{
			byParam = GlobalMembersSeptUserCmd.SEPT_CHRISTMAS_STAR_DISTPATCH;
			uid = 0;
			starnum = 0;
		}

		/// <summary>
		/// uid and starnum are uints, both zeroed by the constructor.
		/// </summary>
		public uint uid;
		public uint starnum;
    }

	public class stSeptChristmasWaterQuestCmd : stSeptUserCmd
	{
		public stSeptChristmasWaterQuestCmd()
		{
			// Carries no payload beyond its byParam.
			byParam = GlobalMembersSeptUserCmd.SEPT_CHRISTMAS_WATER_QUEST;
		}
	}

	//直接使用此物，植树收获界面直接请求浇水
	public class stSeptChristmasWaterByObjectCmd : stSeptUserCmd
	{
		public stSeptChristmasWaterByObjectCmd()
		{
			byParam = GlobalMembersSeptUserCmd.SEPT_CHRISTMAS_WATERBY_OBJECT;
			oid = 0;
		}

		/// <summary>
		/// oid is a uint, the same width as Record.oid in stSeptChristmasWaterRecordCmd.
		/// </summary>
		public uint oid;
	}

	//客户端播放动画
	public class stSeptChristmasPlayCartoonCmd : stSeptUserCmd
	{
		public stSeptChristmasPlayCartoonCmd()
		{
			// Carries no payload beyond its byParam.
			byParam = GlobalMembersSeptUserCmd.SEPT_CHRISTMAS_PLAYCARTOON;
		}
	}

	//通知浇水已经达到最高阶段
	public class stSeptChristmasWaterDoneCmd : stSeptUserCmd
	{
		public stSeptChristmasWaterDoneCmd()
		{
			// Field for field the same layout as stSeptChristmasWaterGUICmd, with starnum last;
			// only byParam differs, and all eleven numeric fields are zeroed.
			byParam = GlobalMembersSeptUserCmd.SEPT_CHRISTMAS_WATER_DONE_PARA;
			kind = 0;
			kind_next = 0;
			growth_point = 0;
			growth_point_next = 0;
            starnum = 0;
			total_counter = 0;
			total_max = 0;
			today_sept_counter = 0;
			today_sept_max = 0;
			today_personal_counter = 0;
			today_personal_max = 0;
		}

		public byte kind;
		public byte kind_next;
		public uint growth_point;
		public uint growth_point_next;
		public byte total_counter;	//累计次数
		public byte total_max;		//累计次数上限
		public byte today_sept_counter;	//今日家族次数
		public byte today_sept_max;	//家族次数上限
		public byte today_personal_counter;	//今日进度次数
		public byte today_personal_max;	//进度次数上限
		public uint starnum;
	}

	//本轮树木结算
	public class stSeptChristmasResultCmd : stSeptUserCmd
	{
		public stSeptChristmasResultCmd()
		{
			// The constructor sets only byParam; tree_kind and starnum still start at 0 by
			// language default.
			byParam = GlobalMembersSeptUserCmd.SEPT_CHRISTMAS_RESULT_PARA;
		}

		public byte tree_kind;
        public uint starnum;
    }

	//服务器发送浇水权限名字列表
	public class stSeptChristmasWaterPrivilegeListCmd : stSeptUserCmd
	{
		public stSeptChristmasWaterPrivilegeListCmd()
		{
			byParam = GlobalMembersSeptUserCmd.SEPT_CHRISTMAS_WATER_PRIVILEGE_PARA;
			num = 0;
		}
        public uint num;
		/// <summary>
		/// waterflag is a byte; rows have no constructor, so uid and waterflag default to 0 and
		/// name is zero-filled.
		/// </summary>
		public class WaterMem
		{
			public uint uid;
			public byte waterflag;
			public byte[] name = new byte[MAX_NAMESIZE + 1];
		}
        /// <summary>
        /// Should hold num members; starts empty.
        /// </summary>
        public WaterMem[] mems = new WaterMem[0];
    }

	//设置浇水权限
	public class stSeptChristmasSetWaterPrivilegeCmd : stSeptUserCmd
	{
		public stSeptChristmasSetWaterPrivilegeCmd()
		{
			byParam = GlobalMembersSeptUserCmd.SEPT_CHRISTMAS_SET_WATER_PRIVILEGE;
			uid = 0;
			action = 0;
		}
		/// <summary>
		/// uid matches WaterMem.uid in width; action is a byte, zeroed on construction.
		/// </summary>
		public uint uid;
		public byte action;
	}

}
