/*
 * Holds the country command protocol: id constants and name tables for countries 2 to 12, the
 * byParam codes of each country sub-command, small helpers, and one message class per sub-command.
 * Every message class derives from stCountryUserCmd, whose constructor fixes byCmd to
 * COUNTRY_USERCMD; each subclass constructor then sets byParam, so the pair identifies the
 * message. The helpers translate between ids and names, check ranges with or without the neutral
 * zone 6, pack a zone and a country into one uint, and band a value into a CountryTMType.
 */
using System;
using System.Runtime.InteropServices;

namespace Assets.Scripts.Command
{
    public static class GlobalMembersCountryUserCmd
    {
        /// <summary>
        /// Indexed directly by country id, so the 13 entries cover ids 0..12; entry 0 is the
        /// fallback for out-of-range ids, and entry 1 is never read by the helpers here.
        /// COUNTRY_PURENAMES must keep the same length and order.
        /// </summary>
        internal static string[] COUNTRY_NAMES = new string[] { "", "", "楚国", "汉国", "魏国", "赵国", "中立区", "吴国", "秦国", "唐国", "齐国", "宋国", "燕国" };
        internal static string[] COUNTRY_PURENAMES = new string[] { "", "", "楚", "汉", "魏", "赵", "中立区", "吴", "秦", "唐", "齐", "宋", "燕" };

        public const uint COUNTRY_CHU = 2; //楚 
        public const uint COUNTRY_HAN = 3; //汉 
        public const uint COUNTRY_WEI = 4; //魏 
        public const uint COUNTRY_SHU = 5; //赵 
        /// <summary>
        /// The neutral zone lies inside 2..12, so plain range checks accept it; only
        /// VERIFY_COUNTRY_ID excludes it.
        /// </summary>
        public const uint PUBLIC_COUNTRY = 6; //中立区 
        public const uint COUNTRY_WU = 7; //吴 
        public const uint COUNTRY_QIN = 8; //秦 
        public const uint COUNTRY_TANG = 9; //唐 
        public const uint COUNTRY_MING = 10; //齐 
        public const uint COUNTRY_SONG = 11; //宋 
        public const uint COUNTRY_YAN = 12; //燕 
        public const uint COUNTRY_ID_MIN = COUNTRY_CHU; //最小country_id 
        public const uint COUNTRY_ID_MAX = COUNTRY_YAN; //最大country_id 
        /// <summary>
        /// Equals what VERIFY_COUNTRY_ID accepts: ids 2..12 are eleven values, and leaving out the
        /// neutral zone 6 leaves ten.
        /// </summary>
        public const uint COUNTRY_SIZE = 10;//服务器可以开设的国家数量 

        //country command 通用参数define
        public const byte CHANGE_COUNTRY_PARA = 1;//国家改变 
        /// <summary>
        /// Each value is what a constructor in this file writes into byParam, so within
        /// COUNTRY_USERCMD it is the byte that tells one country message from another; being a
        /// byte, a code can be at most 255.
        /// </summary>
        public const byte REQUEST_DARE_COUNTRY_PARA = 2;//请求挑战国家 
        public const byte RETURN_DARE_COUNTRY_PARA = 3;//返回可挑战国家 
        public const byte TRANS_DARE_COUNTRY_PARA = 4;//传送 
        public const byte DARE_COUNTRY_FORMAL_PARA = 5;//发起正式挑战 
        public const byte REQUEST_DARE_RECORD_PARA = 6;//申请挑战记录 
        public const byte RETURN_DARE_RECORD_RESULT_PARA = 7;//返回挑战记录中的挑战结果 
        public const byte RETURN_DARE_RECORD_STAT_PARA = 8;//返回挑战记录中的国家挑战统计 
        public const byte RETURN_DARE_RECORD_PLAN_PARA = 9;//返回挑战记录中的挑战计划 
        public const byte CANCEL_COUNTRY_PARA = 10;//取消当前国籍 
        public const byte APPLY_COUNTRY_PARA = 11;//申请入籍 
        public const byte FISK_COUNTRY_PARA = 13;//查查国库 
        public const byte TAX_COUNTRY_PARA = 12;//查查税率 
        public const byte SETTAX_COUNTRY_PARA = 14;//设置国家税率 
        public const byte UPDATE_COUNTRY_STAR = 15;//设置国家等级 
        public const byte CONTRIBUTE_COUNTRY_MATERIAL = 16;//捐助国家物资 
        public const byte SETCOUNTRY_DARE_PARA = 17;//设置国家挑战 
        public const byte UPDATE_COUNTRY_KING = 18;//通知更新国王 
        public const byte ANSWER_COUNTRY_DARE_PARA = 19;//为国家挑战请求出战 
        public const byte SELECT_TRANS_LEVEL = 20;//选择国家传送级别 
        /// <summary>
        /// Codes jump from 20 to 97 here and then run without gaps up to 148.
        /// </summary>
        public const byte ANSWER_REVENGE_DARE_PARA = 97;//回应复仇挑战 
        public const byte GET_TODAY_LOGIN_COUNT_PARA = 98;//获得今日登陆人数 
        public const byte CAN_HOLD_COUNTRYDARE_SYMBOL = 99;
        public const byte HOLD_COUNTRYDARE_SYMBOL = 100;
        public const byte DISPPEAR_HOLD_STATE_COUNTRYDARE_SYMBOL = 101;
        public const byte CHECK_OFFLINE_CHEAT_1 = 102;
        public const byte PROVINCE_DARE_GOMAP = 103;
        public const byte DISPLAY_IMPEECH_KING_WINDOW = 104;//显示弹劾窗口 
        public const byte FLUSH_IMPEECH_INFO = 105;//刷新弹劾信息 
        public const byte REFRESH_WAR_SKILL_USERCMD = 106;//刷新军营技能 
        public const byte USE_WAR_SKILL_USERCMD = 107;//军营技能 
        public const byte CLEAR_WAR_SKILL_USERCMD = 108;//清除军营技能 
        public const byte REQ_ADD_BLOOD_MINSTER_USERCMD = 109;//请求加官职血量 
        public const byte RET_ADD_BLOOD_MINSTER_USERCMD = 110;//回应加官职血量 
        public const byte ADD_BLOOD_MINSTER_USERCMD = 111;//加官职血量 
        public const byte REQ_COUNTRY_SOURCE_USERCMD = 112;//请求国家资源信息
        public const byte GET_COUNTRY_GOLD_USERCMD = 113;//取出国家金币
        public const byte CONTRIBUT_COUNTRY_GOLD_USERCMD = 114;//捐助国家金币
        public const byte UPGRADE_COUNTRY_BUILD = 115;
        public const byte FIX_COUNTRY_BUILD = 116;
        public const byte REQ_QUEST_ADD_MONEY = 117;
        public const byte GATHER_YULINJUN_2_KING_CS = 118;
        public const byte SHOW_COME_BACK_ICON_S = 119;
        public const byte COME_BACK_AFTER_KING_GATHER = 120;
        public const byte SEND_COUNTRYSKILL_INFO_S = 121;
        public const byte CHECK_COUNTRY_DARE_RESOURCE = 122;
        public const byte REQ_CHANGE_TM_COLOR = 123;
        public const byte START_CHANGE_TM_COLOR = 124;
        public const byte REQ_CITAN_COUNTRY_LIST = 125;
        public const byte SHOW_CITAN_COUNTRY_LIST = 126;
        public const byte START_CITAN_COUNTRY = 127;
        public const byte NOTIFY_CHANGE_TM_COLOR = 128;
        public const byte ASK_PROTECT_COUNTRY_PARA = 129;//申请保护国家，宣誓效忠 
        public const byte NOTIFY_CITAN_COUNTRY = 130;
        public const byte COUNTRY_DARE_RESULT_DETAIL = 131;
        public const byte REQ_COUNTRY_RESULT_DETAIL = 132;
        internal const byte REQ_ADD_MINSTER_INVINCIBLE_USERCMD = 133;
        public const byte COUNTRWAR_ENCOURAGE_BTN = 134;
        public const byte COUNTRYWAR_GET_RELIVESTONE = 135;
        public const byte NOTIFY_START_ALLYLEADER_USERCMD = 136;
        public const byte SET_RELIVECOUNTRY_USERCMD = 137;
        public const byte CITAN_DST_COUNTRY_USERCMD = 138;
        public const byte ASK_SEPT_CHANGE_COUNTRY_USERCMD = 139;
        public const byte START_SEPT_CHANGE_COUNTRY__USERCMD = 140;
        public const byte INFO_SEPT_CHANGE_COUNTRY__USERCMD = 141;
        public const byte SET_SEPT_CHANGE_COUNTRY__USERCMD = 142;
        public const byte BUY_CHANGE_COUNTRY_TICKET_USERCMD = 143;
        public const byte REQ_SEND_OFFICIAL_TO_PRISON = 144;
        public const byte SEND_COUNTRY_LEADER_INFO_LIST = 145;
        public const byte REQ_SEND_OFFICIAL_TO_PRISON_FAIL = 146;
        public const byte KING_PUNISH_FOREIGN_PARA = 147;    //国王惩罚游客
        public const byte ALLY_LEADER_COD_PARA = 148;        //结盟国王指令

        /// <summary>
        /// Packs zone into the upper 16 bits and country into the lower 16: zone 3 and country 4
        /// give (3 &lt;&lt; 16) + 4 = 196612 (0x30004). The two helpers below undo this only while
        /// both parts are below 65536; a larger country is added into the zone bits, and zone bits
        /// past 16 shift out of the uint.
        /// </summary>
        public static uint zoneCountryID(uint zone, uint country)
        {
            return (zone << 16) + country;
        }

        /// <summary>
        /// Drops the low 16 bits: 196612 &gt;&gt; 16 = 3.
        /// </summary>
        public static uint zoneCountryID2Zone(uint zcountry)
        {
            return zcountry >> 16;
        }

        /// <summary>
        /// Keeps the low 16 bits: 196612 &amp; 0xffff = 4.
        /// </summary>
        public static uint zoneCountryID2Country(uint zcountry)
        {
            return zcountry & 0xffff;
        }

        /// <summary>
        /// Ids outside 2..12 get entry 0 instead of indexing past the 13-element array. The neutral
        /// zone 6 is in range and gets its own name. GET_COUNTRY_PURENAME below uses the same
        /// guard.
        /// </summary>
        public static string GET_COUNTRY_NAME(uint country)
        {
            if (country > COUNTRY_ID_MAX || country < COUNTRY_ID_MIN)
            {
                return COUNTRY_NAMES[0];
            }

            return COUNTRY_NAMES[country];
        }

        public static string GET_COUNTRY_PURENAME(uint country)
        {
            if (country > COUNTRY_ID_MAX || country < COUNTRY_ID_MIN)
            {
                return COUNTRY_PURENAMES[0];
            }
            return COUNTRY_PURENAMES[country];
        }

        /// <summary>
        /// Linear search over ids 2..12 that returns the first id whose full stored name is a
        /// prefix of the input, else 0. string.Compare with a length compares at most that many
        /// characters, so input that starts with a name and goes on still matches, while input
        /// holding only part of a name does not. No StringComparison is passed, so the current
        /// culture decides equality. The neutral zone is searched too, so 6 can be returned, and
        /// the 0 result fails both VERIFY helpers.
        /// </summary>
        public static uint GET_COUNTRY_ID(string name)
        {
            for (uint i = COUNTRY_ID_MIN; i <= COUNTRY_ID_MAX; i++)
            {
                if (string.Compare(COUNTRY_NAMES[i], 0, name, 0, System.Convert.ToString(COUNTRY_NAMES[i]).Length) == 0)
                {
                    return i;
                }
            }

            return 0;
        }

        public static bool VERIFY_COUNTRY_ID_WITH_PUBLIC(uint id)
        {
            if (id >= COUNTRY_ID_MIN && id <= COUNTRY_ID_MAX)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Accepts the ten ids 2..12 other than 6; VERIFY_COUNTRY_ID_WITH_PUBLIC above checks the
        /// same range with 6 allowed.
        /// </summary>
        public static bool VERIFY_COUNTRY_ID(uint id)
        {
            if (id >= COUNTRY_ID_MIN && id <= COUNTRY_ID_MAX && id != PUBLIC_COUNTRY)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Bands the value with ascending strict less-than tests: 0 is Zero, 1..99 Destroyed,
        /// 100..899 Junior, 900..2999 Superior, 3000..4999 Holy, and 5000 and up Super. So 899 is
        /// Junior and 900 is Superior.
        /// </summary>
        public static CountryTMType GET_COUNTRY_TM_TYPE(uint tm_value)
        {
            if (tm_value == 0)
            {
                return CountryTMType.CountryTM_Zero;
            }
            if (tm_value < 100)
            {
                return CountryTMType.CountryTM_Destroyed;
            }
            if (tm_value < 900)
            {
                return CountryTMType.CountryTM_Junior;
            }
            if (tm_value < 3000)
            {
                return CountryTMType.CountryTM_Superior;
            }
            if (tm_value < 5000)
            {
                return CountryTMType.CountryTM_Holy;
            }
            if (tm_value >= 5000)
            {
                return CountryTMType.CountryTM_Super;
            }
            return CountryTMType.CountryTM_Zero;
        }

    }

    /// <summary>
    /// Base of every country message. Base constructors run before derived ones, so byCmd is set
    /// here first and each subclass then writes only its byParam.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public class stCountryUserCmd : stNullUserCmd
    {
        public stCountryUserCmd()
        {
            byCmd = GlobalMembersCommand.COUNTRY_USERCMD;
        }
    }

    /// <summary>
    /// dwToCountryID is not assigned here and stays 0 until the caller sets it; 0 lies outside the
    /// range either VERIFY helper accepts.
    /// </summary>
    public class stChangeCountryCmd : stCountryUserCmd
    {
        public stChangeCountryCmd()
        {
            byParam = GlobalMembersCountryUserCmd.CHANGE_COUNTRY_PARA;

            use_type = 0;
            ticket = 0;
        }

        public uint dwToCountryID;
        public byte use_type;
        public byte ticket;
    }

    public class stRequestDareCountryCmd : stCountryUserCmd
    {
        public stRequestDareCountryCmd()
        {
            byParam = GlobalMembersCountryUserCmd.REQUEST_DARE_COUNTRY_PARA;
        }

        public byte byType;
    }

    public class stCountryInfo
    {
        public uint dwID;
        public byte byType;
    }

    /// <summary>
    /// dwSize starts at 0 and country_list starts as an empty array. Nothing in the class ties
    /// dwSize to the array's length, so each must be set separately. The dare record replies below
    /// follow the same pattern.
    /// </summary>
    public class stReturnDareCountryCmd : stCountryUserCmd
    {
        public stReturnDareCountryCmd()
        {
            byParam = GlobalMembersCountryUserCmd.RETURN_DARE_COUNTRY_PARA;

            dwSize = 0;
        }

        public uint dwSize;
        public byte byType;
        public stCountryInfo[] country_list = new stCountryInfo[0];
    }

    public class stTransDareCountryCmd : stCountryUserCmd
    {
        public stTransDareCountryCmd()
        {
            byParam = GlobalMembersCountryUserCmd.TRANS_DARE_COUNTRY_PARA;

            dwCountryID = 0;
        }

        public uint dwCountryID;
    }

    /// <summary>
    /// type starts at 5, not 0, while bloodWar starts at 0 and dwCountryID is left for the caller.
    /// </summary>
    public class stDareCountryFormalCmd : stCountryUserCmd
    {
        public stDareCountryFormalCmd()
        {
            byParam = GlobalMembersCountryUserCmd.DARE_COUNTRY_FORMAL_PARA;
            type = 5;
            bloodWar = 0;
        }

        public uint dwCountryID;
        public uint type;
        public uint bloodWar;
    }

    public class stRequestDareRecordCmd : stCountryUserCmd
    {
        public stRequestDareRecordCmd()
        {
            byParam = GlobalMembersCountryUserCmd.REQUEST_DARE_RECORD_PARA;
        }

        public byte byType;
    }

    public class stDareResult
    {
        public uint id;
        public uint dareTime;
        public uint attCountry;
        public uint defCountry;
        public uint attNum;
        public uint dfNum;
        public byte byResult;
        /// <summary>
        /// The king names are fixed 32-byte buffers; any bytes not written stay 0.
        /// </summary>
        public byte[] attKingName = new byte[32];
        public byte[] defKingName = new byte[32];
    }

    public class stReturnDareRecordResultCmd : stCountryUserCmd
    {
        public stReturnDareRecordResultCmd()
        {
            byParam = GlobalMembersCountryUserCmd.RETURN_DARE_RECORD_RESULT_PARA;
            dwSize = 0;
        }
        public uint dwSize;
        public stDareResult[] dare_result = new stDareResult[0];
    }

    public class stDareStat
    {
        public uint dwCountry;
        public uint dwFormalWin;
        public uint dwFormalFail;
        public uint dwAnnoyWin;
        public uint dwAnnoyFail;
    }

    public class stReturnDareRecordStatCmd : stCountryUserCmd
    {
        public stReturnDareRecordStatCmd()
        {
            byParam = GlobalMembersCountryUserCmd.RETURN_DARE_RECORD_STAT_PARA;
            dwSize = 0;
        }
        public uint dwSize;
        public stDareStat[] dare_stat = new stDareStat[0];
    }


    public class CountryTaskInfo
    {
        public uint id;
        public uint color;

        public CountryTaskInfo()
        {
            this.id = 0;
            this.color = 0;
        }
    }
    /// <summary>
    /// attCountry and defCountry are built along with the plan, but att_ally and def_ally are
    /// two-slot arrays whose elements start null, so each slot must be created or checked before
    /// its fields are touched.
    /// </summary>
    public class stDarePlan
    {
        public uint bBloodWar;
        public uint planTime;
        public CountryTaskInfo attCountry = new CountryTaskInfo();
        public CountryTaskInfo[] att_ally = new CountryTaskInfo[2];
        public CountryTaskInfo defCountry = new CountryTaskInfo();
        public CountryTaskInfo[] def_ally = new CountryTaskInfo[2];
    }

    public class stReturnDareRecordPlanCmd : stCountryUserCmd
    {
        public stReturnDareRecordPlanCmd()
        {
            byParam = GlobalMembersCountryUserCmd.RETURN_DARE_RECORD_PLAN_PARA;
            dwSize = 0;
        }
        public uint dwSize;
        public stDarePlan[] dare_plan = new stDarePlan[0];
    }

    public class stCancelCountryCmd : stCountryUserCmd
    {
        public stCancelCountryCmd()
        {
            byParam = GlobalMembersCountryUserCmd.CANCEL_COUNTRY_PARA;
        }
    }

    public class stApplyCountryCmd : stCountryUserCmd
    {
        public stApplyCountryCmd()
        {
            byParam = GlobalMembersCountryUserCmd.APPLY_COUNTRY_PARA;
        }
        public uint dwToCountryID;
    }


    /// <summary>
    /// The three 64-bit totals are zeroed explicitly; dwCountry is not assigned and keeps its
    /// default 0.
    /// </summary>
    public class stFiskCountryUserCmd : stCountryUserCmd
    {
        public stFiskCountryUserCmd()
        {
            byParam = GlobalMembersCountryUserCmd.FISK_COUNTRY_PARA;

            this.qwGold = 0;
            this.qwMaterial = 0;
            this.qwStock = 0;
        }
        public uint dwCountry;
        public ulong qwGold;
        public ulong qwMaterial;
        public ulong qwStock;
    }

    public class stTaxCountryUserCmd : stCountryUserCmd
    {
        public stTaxCountryUserCmd()
        {
            byParam = GlobalMembersCountryUserCmd.TAX_COUNTRY_PARA;

            dwCountry = 0;
            byTax = 0;
            byTradeTax = 0;
        }
        public uint dwCountry;
        public byte byTax;
        public byte byTradeTax;
    }

    public class stSetTaxCountryUserCmd : stCountryUserCmd
    {
        public stSetTaxCountryUserCmd()
        {
            // byParam is the literal 14, which equals SETTAX_COUNTRY_PARA, rather than the
            // constant itself, so renumbering that constant would not reach this class; action
            // defaults to 1.
            byParam = 14;
            this.action = 1;
        }
        public byte action;
        public uint dwCountry;
        public byte byTax;
    }

}
