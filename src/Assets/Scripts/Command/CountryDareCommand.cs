/*
 * Describes the country-related command messages as plain data classes: most inherit
 * stCountryUserCmd, and their constructors only set byParam and reset payload fields to starting
 * values. byParam comes from a GlobalMembersCountryUserCmd constant, from a
 * DefineConstantsCountryUserCmd constant cast to byte, or from a literal. Every class carrying
 * StructLayout Sequential with Pack=1 lays its fields out in declaration order with no padding, so
 * reordering, adding or retyping a field changes the byte layout. Variable-length replies put a
 * count field before an array marked SizeConst=0 that starts empty, while a few replies use fixed
 * arrays of ten or three slots. Element types such as stTechItem, stGamble and the nested
 * CityOwner or PowerList have no byParam, and text travels as fixed-size byte buffers, mostly 32
 * bytes.
 */
using System.Runtime.InteropServices;

using System;

namespace Assets.Scripts.Command
{
    //["根据选择的国家返回兴盛度情况"]=pkt_statistic_intensity -143
    [ProtoContract(0x8f, 0x40)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stCountryStar
    {
        /// <summary>
        /// Element of the star list in stUpdateCountryStarCmd: a country id followed by its star
        /// count, two uints that take 8 bytes with no padding under Pack=1.
        /// </summary>
        public uint dwCountry;
        public uint dwStar;
    }
    //["更新星星数量"]=pkt_update_country_star 15 -143
    [ProtoContract(0x8f, 15)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stUpdateCountryStarCmd : stCountryUserCmd
    {
        /// <summary>
        /// Number of stCountryStar entries held in data. The constructor zeroes it so that a
        /// freshly built command reports zero entries, in agreement with the empty array created by
        /// the field initializer below.
        /// </summary>
        public uint dwSize;
        /// <summary>
        /// SizeConst=0 gives this array no fixed length in the layout, so the list is variable in
        /// size; it starts as a zero-length array, and each added entry brings another 8 bytes of
        /// fields.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0)]
        public stCountryStar[] data = new stCountryStar[0];
        public stUpdateCountryStarCmd()
        {
            // Only byParam and the count are set here, so a new instance describes an empty star
            // list until data and dwSize are filled together.
            this.byParam = GlobalMembersCountryUserCmd.UPDATE_COUNTRY_STAR;
            this.dwSize = 0;
        }
    }
    //["给皇帝充实兴盛度"]=pkt_contribute_countrymaterial -143
    [ProtoContract(0x8f, 0x10)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stContributeCountryMaterialCmd : stCountryUserCmd
    {
        /// <summary>
        /// Id of the item being handed over; it is 0 until the caller assigns a real item id.
        /// </summary>
        public uint itemID;
        public stContributeCountryMaterialCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.CONTRIBUTE_COUNTRY_MATERIAL;
            this.itemID = 0;
        }
    }

    //["设置国战状态"]=pkt_set_country_dare_state -143
    [ProtoContract(0x8f, 0x11)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stSetCountryDareUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// First field of the dare-state payload. The constructor zeroes all four fields, which
        /// take 4 + 1 + 1 + 1 = 7 bytes after the base under Pack=1.
        /// </summary>
        public uint dwCountry;
        public byte byStatus;
        public byte byResult;
        public byte byType;//["0:挑战, 1:征讨"]
        public stSetCountryDareUserCmd()
        {
            // The literal 0x11 is the same number as the second ProtoContract argument above; this
            // class writes it directly rather than through a named constant, so the two numbers
            // have to be edited together.
            this.byParam = 0x11;
            this.dwCountry = 0;
            this.byStatus = 0;
            this.byResult = 0;
            this.byType = 0;
        }
    }

    //["设置皇帝"]=pkt_update_country_king -143
    [ProtoContract(0x8f, 0x12)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stUpdateCountryKingUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Payload order is uid, dwEmperorCountryID, keynum, then the 32-byte kingName buffer,
        /// giving 12 + 32 = 44 bytes after the base.
        /// </summary>
        public uint uid;
        public uint dwEmperorCountryID;
        public uint keynum;
        /// <summary>
        /// kingName is a raw 32-byte ANSI buffer; the constructor leaves it zero-filled, and a name
        /// that encodes to more than 32 bytes cannot fit.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] kingName = new byte[0x20];
        public stUpdateCountryKingUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.UPDATE_COUNTRY_KING;
            this.dwEmperorCountryID = 0;
            this.keynum = 0;
            this.uid = 0;
        }
    }

    //["征讨回复"]=pkt_answer_country_dare -143
    [ProtoContract(0x8f, 0x13)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stAnswerCountryDareUserCmd : stCountryUserCmd
    {
        public byte byStatus;	//结果:true/false
        public byte byType;		//0 征讨 1 国战
        /// <summary>
        /// byCode is a 16-bit unsigned field, so it takes 2 bytes; with Pack=1 the payload runs 1 +
        /// 1 + 2 + 4 + 1 = 9 bytes, and dwCountry starts at payload offset 4.
        /// </summary>
        public ushort byCode;
        public uint dwCountry;
        public byte byAtt;
        public stAnswerCountryDareUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.ANSWER_COUNTRY_DARE_PARA;
            this.byStatus = 0;
            this.byCode = 0;
            this.dwCountry = 0;
            this.byType = 0;
            // byAtt is the only field given a non-zero start: a new instance carries 1 here unless
            // the caller changes it, while every other field starts at 0.
            this.byAtt = 1;
        }
    }
    //["选择运镖类型"]=pkt_select_trans_level -143
    [ProtoContract(0x8F, 20)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stSelectTransLevelUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Level chosen by the player, a 4-byte unsigned value that stays 0 until set.
        /// </summary>
        public uint dwLevel;
        public stSelectTransLevelUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.SELECT_TRANS_LEVEL;
            this.dwLevel = 0;
        }
    }
    //["群聊禁言"]=pkt_forbid_talk_country -143
    [ProtoContract(0x8F, 0x15)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stForbidTalkCountryUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Name of the player to silence, as a 32-byte ANSI buffer that the constructor leaves
        /// zero-filled; there is no other payload.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x20)]
        public byte[] name = new byte[0x20];
        public stForbidTalkCountryUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.FORBID_TALK_COUNTRY_PARA;
        }
    }
    //[""]=pkt_req_tech -143
    [ProtoContract(0x8F, 0x16)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stReqTechUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Tech category being requested; stRtnTechUserCmd has a field with the same name and type
        /// at the front of its payload.
        /// </summary>
        public uint dwType;
        public stReqTechUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQ_TECH_PARA;
            this.dwType = 0;
        }
    }
    //[""]=stTechItem
    [ProtoContract(0x8F, 0x40)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stTechItem
    {
        /// <summary>
        /// One tech entry: three uints followed by two 32-byte text buffers, 12 + 32 + 32 = 76
        /// bytes per entry with no padding.
        /// </summary>
        public uint dwOption;
        public uint dwLevel;
        public uint dwProgress;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x20)]
        public byte[] szOptionDesc = new byte[0x20];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x20)]
        public byte[] szResearchName = new byte[0x20];
    }
    //[""]=pkt_rtn_tech -143
    [ProtoContract(0x8F, 0x17)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stRtnTechUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Payload order is dwType, then dwSize, then the variable-length stTechItem list; the
        /// constructor zeroes both so a new reply describes an empty list.
        /// </summary>
        public uint dwType;
        public uint dwSize;
        /// <summary>
        /// Zero SizeConst means no fixed element count here; the array starts empty and each entry
        /// added brings 76 bytes of fields.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0)]
        public stTechItem[] data = new stTechItem[0];
        public stRtnTechUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RTN_TECH_PARA;
            this.dwSize = 0;
            this.dwType = 0;
        }
    }
    //[""]=pkt_req_wait_official -143
    [ProtoContract(0x8F, 0x18)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stReqWaitOfficialUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Carries nothing beyond the base fields, so byParam alone tells this request apart.
        /// </summary>
        public stReqWaitOfficialUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQ_WAIT_OFFICIAL_PARA;
        }
    }
    //[""]=stWaitOfficialItem
    [ProtoContract(0x8F, 0x41)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stWaitOfficialItem
    {
        /// <summary>
        /// Entry of a 4-byte character id followed by a 32-byte name, 36 bytes per entry.
        /// </summary>
        public uint dwCharID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x20)]
        public byte[] szName = new byte[0x20];
    }
    //[""]=pkt_rtn_wait_official -143
    [ProtoContract(0x8F, 0x19)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stRtnWaitOfficialUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Count of stWaitOfficialItem entries in data, zeroed by the constructor to agree with the
        /// empty array.
        /// </summary>
        public uint dwSize;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0)]
        public stWaitOfficialItem[] data = new stWaitOfficialItem[0];
        public stRtnWaitOfficialUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RTN_WAIT_OFFICIAL_PARA;
            this.dwSize = 0;
        }
    }
    //[""]=pkt_set_tech_searcher -143
    [ProtoContract(0x8F, 0x1a)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stSetTechSearchUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Two uints, both zeroed by the constructor, giving an 8-byte payload after the base.
        /// </summary>
        public uint dwOption;
        public uint dwCharID;
        public stSetTechSearchUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.SET_TECH_SEARCH_PARA;
            this.dwOption = 0;
            this.dwCharID = 0;
        }
    }
    //[""]=pkt_up_tech_degree -143
    [ProtoContract(0x8F, 0x1b)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stUpTechDegreeUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Single uint payload, 0 until the caller sets an option.
        /// </summary>
        public uint dwOption;
        public stUpTechDegreeUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.UP_TECH_DEGREE_PARA;
            this.dwOption = 0;
        }
    }
    //["确认专研人"]=pkt_confirm_searcher -143
    [ProtoContract(0x8F, 0x1c)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stConfirmSearcherUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// The constructor sets only byParam, so dwTechID and byStatus keep the runtime default of
        /// 0; a status of 0 is neither of the two values listed beside byStatus.
        /// </summary>
        public uint dwTechID;
        public byte byStatus;  //1 confirm 2 cancel
        public stConfirmSearcherUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.CONFIRM_SEARCHER_PARA;
        }
    }
    //[""]=stDisableLoginCountryCmd
    [ProtoContract(0x8F, 0x1d)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stDisableLoginCountryCmd : stCountryUserCmd
    {
        /// <summary>
        /// The size of this field follows the definition of FALSE_COUNTRY_STATUS, and the
        /// constructor leaves it at that type's default value.
        /// </summary>
        public FALSE_COUNTRY_STATUS status;
        public stDisableLoginCountryCmd()
        {
            // The literal 0x1d equals the second ProtoContract argument, so the two numbers have
            // to be edited together.
            this.byParam = 0x1d;
        }
    }
    //[""]=pkt_cancel_tech_searcher -143
    [ProtoContract(0x8F, 30)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stCancelTechSearchUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Same shape as stUpTechDegreeUserCmd, a single zeroed uint, so only byParam and the
        /// ProtoContract number tell the two apart.
        /// </summary>
        public uint dwOption;
        public stCancelTechSearchUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.CANCEL_TECH_SEARCH_PARA;
            this.dwOption = 0;
        }
    }
    //["消国防"]=pkt_antidare_country_formal -143
    [ProtoContract(0x8f, 0x1f)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stAntiDareCountryFormalCmd : stCountryUserCmd
    {
        /// <summary>
        /// Not assigned in the constructor, so it stays 0 until the caller sets a country id.
        /// </summary>
        public uint dwCountryID;
        public stAntiDareCountryFormalCmd()
        {
			this.byParam = (byte)DefineConstantsCountryUserCmd.ANTI_DARE_COUNTRY_FORMAL_PARA;
        }
    }

    //["用户备忘录"]=pkt_country_note -143
    [ProtoContract(0x8f, 0x20)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stCountryNoteCmd : stCountryUserCmd
    {
        /// <summary>
        /// Note text as a 255-byte buffer, the largest single field in these commands; content that
        /// encodes to more than 255 bytes cannot fit.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0xff)]
        public byte[] note = new byte[0xff];
        public stCountryNoteCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.COUNTRY_NOTE_PARA;
        }
    }
    //["请求备忘录"]=pkt_req_country_note -143
    [ProtoContract(0x8f, 0x21)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReqCountryNoteCmd : stCountryUserCmd
    {
        public stReqCountryNoteCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQ_COUNTRY_NOTE_PARA;
        }
    }
    //["发配边疆"]=pkt_send_prison_country -143
    [ProtoContract(0x8f, 0x22)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stSendPrisonCountryCmd : stCountryUserCmd
    {
        /// <summary>
        /// method is not set by the constructor and stays 0 until assigned; it is followed by a
        /// 32-byte name buffer, 36 bytes of payload in all.
        /// </summary>
        public uint method;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] name = new byte[0x20];
        public stSendPrisonCountryCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.SEND_PRISON_COUNTRY_PARA;
        }
    }
    //["皇帝惩罚官员"]=pkt_emperor_punish_country_pkt_emperor_punish_country -143
    [ProtoContract(0x8f, 0x23)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stEmperorPunishCountryCmd : stCountryUserCmd
    {
        /// <summary>
        /// Same layout as stSendPrisonCountryCmd, a uint then a 32-byte name, so only byParam and
        /// the ProtoContract number distinguish the two messages.
        /// </summary>
        public uint method;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] name = new byte[0x20];
        public stEmperorPunishCountryCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.EMPEROR_PUNISH_COUNTRY_PARA;
        }
    }
    //["兴盛度等级"]=pkt_reg_gen_country -143
    [ProtoContract(0x8f, 0x24)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReqGenCountryCmd : stCountryUserCmd
    {
        public stReqGenCountryCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQ_GEN_COUNTRY_PARA;
        }
    }
    //["返回兴盛度等级"]=stRetGenCountryCmd -143
    [ProtoContract(0x8f, 0x25)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRetGenCountryCmd : stCountryUserCmd
    {
        /// <summary>
        /// level, exp and maxExp are not assigned by the constructor and start at 0; as uints each
        /// ranges from 0 to 4,294,967,295.
        /// </summary>
        public uint level;
        public uint exp;
        public uint maxExp;
        public stRetGenCountryCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RET_GEN_COUNTRY_PARA;
        }
    }
    //["设置神捕"]=pkt_appoint_catcher -143
    [ProtoContract(0x8f, 0x26)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stAppointCatcherCmd : stCountryUserCmd
    {
        /// <summary>
        /// Name of the player to appoint, a 32-byte buffer and the whole payload.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] name = new byte[0x20];
        public stAppointCatcherCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.APPOINT_CATCHER_PARA;
        }
    }
    //["卸任神捕"]=pkt_cancel_catcher -143
    [ProtoContract(0x8f, 0x27)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stCancelCatcherCmd : stCountryUserCmd
    {
        public stCancelCatcherCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.CANCEL_CATCHER_PARA;
        }
    }
    //["设置外交"]=pkt_appoint_diplomat -143
    [ProtoContract(0x8f, 40)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stAppointDiplomatCmd : stCountryUserCmd
    {
        /// <summary>
        /// Same shape as stAppointCatcherCmd, a lone 32-byte name, told apart only by byParam.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] name = new byte[0x20];
        public stAppointDiplomatCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.APPOINT_DIPLOMAT_PARA;
        }
    }
    //["卸任外交"]=pkt_cancel_diplomat -143
    [ProtoContract(0x8f, 0x29)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stCancelDiplomatCmd : stCountryUserCmd
    {
        public stCancelDiplomatCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.CANCEL_DIPLOMAT_PARA;
        }
    }

    //["请求战力对比"]=pkt_request_country_power -143
    [ProtoContract(0x8f, 0x2a)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRequestCountryPowerCmd : stCountryUserCmd
    {
        public stRequestCountryPowerCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQUEST_COUNTRY_POWER_PARA;
        }
    }
    /// <summary>
    /// Entry type for the country array of stReturnCountryPowerCmd. Unlike most element types here
    /// it has a constructor, which zeroes id and allLeader; name is allocated by its initializer as
    /// 32 zero bytes.
    /// </summary>
    public class strong_info
    {
        public uint id;
        public uint allLeader;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] name = new byte[0x20];
        public strong_info()
        {
            this.id = 0;
            this.allLeader = 0;
        }
    }
    //["返回战力列表"]=pkt_return_country_power -143
    [ProtoContract(0x8f, 0x2b)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReturnCountryPowerCmd : stCountryUserCmd
    {
        /// <summary>
        /// Payload opens with a uint, a bool and a byte, and then holds exactly ten strong_info
        /// slots.
        /// </summary>
        public uint shengCountryID;
        public bool noWeakCountry;
        public byte isAlly;
        /// <summary>
        /// SizeConst=10 fixes the list at ten entries instead of using a count field; the array is
        /// allocated but its ten slots start as null references, so each needs a strong_info
        /// assigned before it is read.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=10)]
        public strong_info[] country = new strong_info[10];

        public stReturnCountryPowerCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RETURN_COUNTRY_POWER_PARA;
            this.shengCountryID = 0;
            this.noWeakCountry = false;
            this.isAlly = 0;
        }
    }
    //["皇帝的私房钱返回，发送给国战管理器"]=pkt_req_daily_emperor_money -143
    [ProtoContract(0x8f, 0x2c)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReqDailyEmperorMoneyCmd : stCountryUserCmd
    {
        public stReqDailyEmperorMoneyCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQ_DAILY_EMPEROR_MONEY;
        }
    }

    //["请求国王的列表"]=pkt_req_king_list -143
    [ProtoContract(0x8f, 0x2d)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReqKingListCmd : stCountryUserCmd
    {
        public stReqKingListCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQ_KING_LIST_PARA;
        }
    }
    //["国王列表项"]=_KingListItem
    [ProtoContract(0x8f, 0x42)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class _KingListItem
    {
        /// <summary>
        /// online_time is a ushort, so it ranges from 0 to 65535; the entry totals 2 + 4 + 32 = 38
        /// bytes of fields.
        /// </summary>
        public ushort online_time;
        public uint country_id;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] king_name = new byte[0x20];
    }
    //["返回，国王们的列表"]=stRtnKingListCmd -143
    [ProtoContract(0x8f, 0x2e)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRtnKingListCmd : stCountryUserCmd
    {
        /// <summary>
        /// size is a single byte, so one reply can report at most 255 king entries; it starts at 0
        /// to match the empty data array.
        /// </summary>
        public byte size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0)]
        public _KingListItem[] data = new _KingListItem[0];
        public stRtnKingListCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RTN_KING_LIST_PARA;
            this.size = 0;
        }
    }
    //["不同国家的城主"]=pkt_req_city_owner_list -143
    [ProtoContract(0x8f, 0x2f)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReqCityOwnerListCmd : stCountryUserCmd
    {
        public stReqCityOwnerListCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQ_CITY_OWNER_LIST_PARA;
        }
    }

    //["返回"]=pkt_rtn_city_owner_list -143
    [ProtoContract(0x8f, 0x30)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRtnCityOwnerListCmd : stCountryUserCmd
    {
        /// <summary>
        /// size is set to 0 both by this initializer and again in the constructor; as a ushort it
        /// caps the list at 65535 entries.
        /// </summary>
        public ushort size = 0;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0)]
        public CityOwner[] list = new CityOwner[0];
		public stRtnCityOwnerListCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RTN_CITY_OWNER_LIST_PARA;
            this.size = 0;
        }

        /// <summary>
        /// Nested entry type of two 32-byte text buffers, 64 bytes of fields per entry.
        /// </summary>
        public class CityOwner 
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
            public byte[] cityName = new byte[0x20];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
            public byte[] unionName = new byte[0x20];
        }

    }
    //["请求npc的信息"]=pkt_req_npc_owner_list -143
    [ProtoContract(0x8f, 0x31)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReqNpcOwnerListCmd : stCountryUserCmd
    {
        public stReqNpcOwnerListCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQ_NPC_OWNER_LIST_PARA;
        }
    }
    //["返回npc的信息"]=pkt_rtn_npc_owner_list -143
    [ProtoContract(0x8f, 50)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRtnNpcOwnerListCmd : stCountryUserCmd
    {
        /// <summary>
        /// As in stRtnCityOwnerListCmd, the ushort count is zeroed twice, by the initializer and by
        /// the constructor, and limits the list to 65535 entries.
        /// </summary>
        public ushort size = 0;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0)]
        public NpcOwner[] list = new NpcOwner[0];
		public stRtnNpcOwnerListCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RTN_NPC_OWNER_LIST_PARA;
            this.size = 0;
        }

        /// <summary>
        /// Entry fields add up to 4 + 2 + 2 + 32 + 32 = 72 bytes; x and y are ushorts, so
        /// coordinates range from 0 to 65535.
        /// </summary>
        public class NpcOwner 
        {
            public uint npcID;
            public ushort x;
            public ushort y;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
            public byte[] mapName = new byte[0x20];
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
            public byte[] septName = new byte[0x20];
        }

    }
    //["请求国王的权利"]=pkt_req_king_power -143
    [ProtoContract(0x8f, 0x33)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReqKingPowerCmd : stCountryUserCmd
    {
        public stReqKingPowerCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQ_KING_POWER_PARA;
        }
    }
    //["返回国王的权利"]=pkt_rtn_king_power -143
    [ProtoContract(0x8f, 0x34)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRtnKingPowerCmd : stCountryUserCmd
    {
        /// <summary>
        /// Two uints, both zeroed by the constructor, form the 8-byte payload.
        /// </summary>
        public uint num;
        public uint type;
        public stRtnKingPowerCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RTN_KING_POWER_PARA;
            this.num = 0;
            this.type = 0;
        }
    }
    //["确认头衔状态"]=pkt_confirm_caption -143
    [ProtoContract(0x8f, 0x35)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stConfirmCaptionUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// status starts at 0; the three 32-byte buffers that follow hold king_name, name and
        /// caption in that order, 1 + 96 = 97 bytes of payload.
        /// </summary>
        public byte status;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] king_name = new byte[0x20];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] name = new byte[0x20];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] caption = new byte[0x20];
        public stConfirmCaptionUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.CONFIRM_CAPTION_PARA;
            this.status = 0;
        }
    }
    //["请求 国王因玩家的反叛挑战的次数，经验值回报"]=pkt_exploit_exp_data -143
    [ProtoContract(0x8f, 0x36)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stExploitExpDataUserCmd : stCountryUserCmd
    {
        public stExploitExpDataUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.EXPLOIT_EXP_DATA_USERCMD_PARA;
        }
    }

    //["请求国战可竞猜项"]=pkt_query_country_dare_gambleable -143
    [ProtoContract(0x8f, 0x37)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stQuestDareCountryGmableCmd : stCountryUserCmd
    {
        public stQuestDareCountryGmableCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.QUEST_DARE_COUNTRY_GAMBLE_PARA;
        }
    }
    //["个人竞猜结果"]=stGamble
    [ProtoContract(0x8f, 0x43)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stGamble
    {
        /// <summary>
        /// Entry of five uints followed by a state byte, 21 bytes of fields with no padding.
        /// </summary>
        public uint Att;//攻
        public uint Df;//防
        public uint time;
        public uint Att_num;//攻入手币数
        public uint Df_num;//防入手币数
        public byte state;
    }
    //["服务器竞猜结果返回"]=stReturnGambleCmd-143
    [ProtoContract(0x8f, 0x38)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReturnGambleCmd : stCountryUserCmd
    {
        /// <summary>
        /// size is a signed int here, unlike the unsigned counts of most list replies in these
        /// commands; the constructor zeroes it to match the empty CGamble array.
        /// </summary>
        public int size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0)]
        public stGamble[] CGamble = new stGamble[0];
        public stReturnGambleCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RETURN_GAMBLE_PARA;
            this.size = 0;
        }
    }
    //["查询竞猜列表"]= stQuestGambleTableCmd-143
    [ProtoContract(0x8f, 0x39)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stQuestGambleTableCmd : stCountryUserCmd
    {
        public stQuestGambleTableCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.QUEST_GAMBLE_TABLE_PARA;
        }
    }
    //["竞猜列表"]=stGambleTable
    [ProtoContract(0x8f, 0x44)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stGambleTable
    {
        /// <summary>
        /// The state byte sits between time and num, so under Pack=1 num begins at offset 13 rather
        /// than 16, and the entry totals 25 bytes.
        /// </summary>
        public uint Att;
        public uint Df;
        public uint time;
        public byte state;
        public uint num;
        public uint Att_num;
        public uint Df_num;
    }
    //["返回竞猜列表"]= stReturnGambleTableCmd-143
    [ProtoContract(0x8f, 0x3a)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReturnGambleTableCmd : stCountryUserCmd
    {
        /// <summary>
        /// Signed count for the table array, zeroed to agree with the empty array.
        /// </summary>
        public int size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0)]
        public stGambleTable[] table = new stGambleTable[0];
        public stReturnGambleTableCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RETURN_GAMBLE_TABLE_PARA;
            this.size = 0;
        }
    }
    //["国战竞猜"]=pkt_gamble_dare_cmd -143
    [ProtoContract(0x8f, 0x3b)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stGambleDareCmd : stCountryUserCmd
    {
        /// <summary>
        /// Four uints and a bool; the constructor zeroes the uints and sets state to true, so state
        /// is the only field that starts non-zero.
        /// </summary>
        public uint Att;
        public uint Df;
        public uint num;
        public uint time;
        public bool state;
        public stGambleDareCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.GAMBLE_DARE_PARA;
            this.num = 0;
            this.Att = 0;
            this.Df = 0;
            this.time = 0;
            this.state = true;
        }
    }
    //["查询竞猜l列表"]=pkt_request_Gamble_dare -143
    [ProtoContract(0x8f, 60)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRequestGambleDareCmd : stCountryUserCmd
    {
        public stRequestGambleDareCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQUEST_GAMBLE_DARE_PARA;
        }
    }
    //["竞猜l列表"]=stWinResult
    [ProtoContract(0x8f, 0x45)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stWinResult
    {
        /// <summary>
        /// Entry of five uints followed by a bool flag, with no padding under Pack=1.
        /// </summary>
        public uint Att;
        public uint Df;
        public uint time;
        public uint num;
        public uint winnum;
        public bool state;
    }
    //["返回竞猜获奖名单"]=pkt_retrunWin_Gamble -143
    [ProtoContract(0x8f, 0x3d)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRetrunWinGambleCmd : stCountryUserCmd
    {
        /// <summary>
        /// Signed count for Win_num, zeroed to agree with the empty array.
        /// </summary>
        public int size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0)]
        public stWinResult[] Win_num = new stWinResult[0];
        public stRetrunWinGambleCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RETURN_WIN_GAMBLE_PARA;
            this.size = 0;
        }
    }
    //["请求竞猜"]=pkt_Gamblet_Cmdne -143
    [ProtoContract(0x8f, 0x3e)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stQuestGambleCmd : stCountryUserCmd
    {
        /// <summary>
        /// Att, Df and time share their names with fields of stGamble and stGambleTable; all three
        /// start at 0.
        /// </summary>
        public uint Att;
        public uint Df;
        public uint time;
        public stQuestGambleCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.QUEST_GAMBLE_PARA;
            this.Att = 0;
            this.Df = 0;
            this.time = 0;
        }
    }
    //["领取礼金"]=pkt_take_gamble -143
    [ProtoContract(0x8f, 0x3f)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stTakeGambleCmd : stCountryUserCmd
    {
        /// <summary>
        /// Single uint payload, zeroed by the constructor.
        /// </summary>
        public uint num;
        public stTakeGambleCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.TAKE_GAMBLE_PARA;
            this.num = 0;
        }
    }
    //["请求国战Tile"]=pkt_quest_taitl_cmd -143
    [ProtoContract(0x8f, 0x40)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stQuestTaitlCmd : stCountryUserCmd
    {
        public stQuestTaitlCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.QUEST_TAITL_PARA;
        }
    }
    //["返回国战Tile"]=pkt_return_taitl_cmd -143
    [ProtoContract(0x8f, 0x41)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReturnTaitlCmd : stCountryUserCmd
    {
        /// <summary>
        /// num and pack are both uints and both start at 0.
        /// </summary>
        public uint num;
        public uint pack;
        public stReturnTaitlCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RETURN_TAITL_PARA;
            this.num = 0;
            this.pack = 0;
        }
    }
    //["通知双方竞猜状态"]=pkt_reGamble_stateCmd -143
    [ProtoContract(0x8f, 0x42)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReGamble_stateCmd : stCountryUserCmd
    {
        /// <summary>
        /// Five uints then a state byte, 21 bytes of payload, in the same order as the fields of
        /// stGamble; the constructor zeroes all six.
        /// </summary>
        public uint Att;
        public uint Df;
        public uint time;
        public uint att_num;
        public uint df_num;
        public byte state;
        public stReGamble_stateCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RETRUN_GAMBLE_STATE_PARA;
            this.Att = 0;
            this.Df = 0;
            this.time = 0;
            this.att_num = 0;
            this.df_num = 0;
            this.state = 0;
        }
    }
    //["请求更换国家列表"]=pkt_req_change_country_list -143
    [ProtoContract(0x8f, 0x43)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReqChangeCountryListUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Single uint payload, zeroed by the constructor.
        /// </summary>
        public uint ticket;
        public stReqChangeCountryListUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQ_CHANGE_COUNTRY_LIST;
            this.ticket = 0;
        }
    }
    //["更换国家信息"]=stChangeCountryInfo
    [ProtoContract(0x8f, 70)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stChangeCountryInfo
    {
        /// <summary>
        /// Entry layout is a uint, a ulong, four ushorts and three bytes: 4 + 8 + 8 + 3 = 23 bytes,
        /// and needmoney starts at offset 4 with no alignment padding under Pack=1.
        /// </summary>
        public uint country_id;
        public ulong needmoney;
        public ushort tickets;
        public ushort maxtickets;
        public ushort maxtickets2;
        public ushort maxtickets3;
        public byte buyticket;
        public byte buyticket2;
        public byte buyticket3;
    }

    //["返回更换国家列表"]=pkt_rtn_change_country_list -143
    [ProtoContract(0x8f, 0x44)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRtnChangeCountryListUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// changelimit is a single byte and the 8-byte needticket follows it directly, so under
        /// Pack=1 needticket starts at payload offset 1.
        /// </summary>
        public byte changelimit;
        public ulong needticket;
        /// <summary>
        /// Count of stChangeCountryInfo entries in data, zeroed with the other header fields.
        /// </summary>
        public uint size;
        public uint showType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0)]
        public stChangeCountryInfo[] data = new stChangeCountryInfo[0];
        public stRtnChangeCountryListUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RTN_CHANGE_COUNTRY_LIST;
            this.size = 0;
            this.needticket = 0L;
            this.changelimit = 0;
            this.showType = 0;
        }
    }
    //["请求输入玉石"]=pkt_req_yushi -143
    [ProtoContract(0x8f, 0x45)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReqYushiUserCmd : stCountryUserCmd
    {
        public stReqYushiUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQ_YUSHI_PARA;
        }
    }
    //["返回玉石"]=pkt_rtn_yushi -143
    [ProtoContract(0x8f, 70)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRtnYushiUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Two uint ids followed by two 32-byte buffers; the constructor zeroes the ids and the
        /// initializers leave the buffers zero-filled.
        /// </summary>
        public uint id1;
        public uint id2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] yushi1 = new byte[0x20];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] yushi2 = new byte[0x20];
        public stRtnYushiUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RTN_YUSHI_PARA;
            this.id1 = 0;
            this.id2 = 0;
        }
    }
    //["返回玉石 成功"]=pkt_rtn_yushi_success -143
    [ProtoContract(0x8f, 0x47)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRtnYushiSuccessUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Single uint payload, zeroed by the constructor.
        /// </summary>
        public uint userid;
        public stRtnYushiSuccessUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RTN_YUSHI_SUCCESS_PARA;
            this.userid = 0;
        }
    }
    //["取消玉石"]=pkt_cancel_yushi -143
    [ProtoContract(0x8f, 0x48)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stCancelYushiUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// One 32-byte buffer is the whole payload.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] yushi = new byte[0x20];
        public stCancelYushiUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQ_CANCEL_YUSHI_PARA;
        }
    }
    //["请求清蜡油"]=pkt_req_clear_red -143
    [ProtoContract(0x8f, 0x49)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReqClearRedUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Single uint payload, zeroed by the constructor.
        /// </summary>
        public uint userid;
        public stReqClearRedUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQ_CLEAR_RED_PARA;
            this.userid = 0;
        }
    }
    //["礼仪官的请求"]=pkt_req_table -143
    [ProtoContract(0x8f, 0x4a)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReqTableUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// type is one byte and starts at 0, so a new request carries type 0 unless the caller sets
        /// another value.
        /// </summary>
        public byte type;
        public stReqTableUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQ_TABLE_PARA;
            this.type = 0;
        }
    }

    // 神捕的信息
    [ProtoContract(0x8f, 0x4b)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRtnCatcherUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// One 32-byte name buffer is the whole payload.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] name = new byte[0x20];
        public stRtnCatcherUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RTN_CATCHER_PARA;
        }
    }
    //["请求危险区域"]=pkt_req_danger_area -143
    [ProtoContract(0x8f, 0x4c)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReqDangerAreaUserCmd : stCountryUserCmd
    {
        public stReqDangerAreaUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQ_DANGER_AREA_PARA;
        }
    }
    [ProtoContract(0x8f, 0x4d)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRetDangerAreaUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// uint count for the DangerArea list, zeroed to agree with the empty array.
        /// </summary>
        public uint count;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0)]
        public DangerArea[] list = new DangerArea[0];
		public stRetDangerAreaUserCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RET_DANGER_AREA_PARA;
            this.count = 0;
        }

        /// <summary>
        /// Entry of two uints, a one-byte country and a 32-byte map name, 4 + 4 + 1 + 32 = 41 bytes
        /// of fields.
        /// </summary>
        public class DangerArea 
        {
            public uint x;
            public uint y;
            public byte country;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
            public byte[] mapName = new byte[0x20];
        }

    }
    //["放弃头衔"]=pkt_give_up_title -143
    [ProtoContract(0x8f, 0x4e)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stGiveUpTitleCmd : stCountryUserCmd
    {
        public stGiveUpTitleCmd()
        {
            // The literal 0x4e equals the second ProtoContract argument, so the two numbers have
            // to be edited together.
            this.byParam = 0x4e;
        }
    }
    //["弹出COuntryDareExpWindow的界面"]=pkt_notify_country_dare_exp -143
    [ProtoContract(0x8f, 0x4f)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stNotifyCountryDareExpCmd : stCountryUserCmd
    {
        /// <summary>
        /// exp is a 64-bit unsigned value zeroed with 0L; type starts at 0 while winflag starts at
        /// 1.
        /// </summary>
        public ulong exp;
        public byte type;
        public byte winflag;
        public stNotifyCountryDareExpCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.NOTIFY_COUNTRYDARE_EXP;
            this.exp = 0L;
            this.type = 0;
            this.winflag = 1;
        }
    }


    //["提交或领取任务"]
    [ProtoContract(0x8f, 80)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRequestTmTask : stCountryUserCmd
    {
        /// <summary>
        /// The constructor takes the submit flag, but only isSubmit receives it; type stays 0
        /// whatever submit is, and isNeedEnergy is zeroed as well.
        /// </summary>
        public stRequestTmTask(bool submit)
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQUEST_TM_TASK_PARA;
            this.isSubmit = submit;
            this.isNeedEnergy = 0;
            this.type = 0;
        }
        /// <summary>
        /// These fields are declared after the constructor, but sequential layout follows field
        /// declaration order, so the payload is isSubmit, isNeedEnergy and then type.
        /// </summary>
        public bool isSubmit;
        public byte isNeedEnergy;
        public byte type;//0领取 1提交
    }
    //["请求战力对比的列表"]=pkt_get_tm_power_value -143
    [ProtoContract(0x8f, 0x51)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stGetTmPowerValueList : stCountryUserCmd
    {
        public stGetTmPowerValueList()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.GET_TM_POWER_VALUE_LIST;
        }
    }
    //["战力对比"]=pkt_return_tm_power_value -143
    [ProtoContract(0x8f, 0x52)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReturnTmPowerValueList : stCountryUserCmd
    {
        /// <summary>
        /// Header is a uint, a byte and three uints; under Pack=1 nextHour starts at payload offset
        /// 5, not 8.
        /// </summary>
        public uint dwShengChengid;
        public byte isAlly;
        public uint nextHour;
        public uint skyCountry;
        public uint skySum;
        /// <summary>
        /// Exactly ten PowerList slots; the array is allocated here but each slot is a null
        /// reference until a PowerList is assigned.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=10)]
        public PowerList[] powerList = new PowerList[10];

        public stReturnTmPowerValueList()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RETURN_TM_POWER_VALUE_LIST;
            this.dwShengChengid = 0;
            this.isAlly = 0;
            this.nextHour = 0;
            this.skyCountry = 0;
            this.skySum = 0;
        }

        /// <summary>
        /// Per-country entry; value2 and tmxiaoguo are signed ints and can hold negative values,
        /// unlike the other numeric fields.
        /// </summary>
        public class PowerList
        {
            public uint dwCountryID;
            public uint value;
            public int value2;
            public int tmxiaoguo;
            public uint rank;
            public uint firstUnion;
            public bool isProtect;
            /// <summary>
            /// unionArr always has ten elements, created zero-filled by its initializer, so the
            /// constructor does not need to touch it.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=10)]
            public uint[] unionArr = new uint[10];
            public PowerList()
            {
                this.dwCountryID = 0;
                this.value = 0;
                this.value2 = 0;
                this.tmxiaoguo = 0;
                this.rank = 0;
                this.firstUnion = 0;
                this.isProtect = false;
            }
        }
    }
    //["发起弹劾君主"]=pkt_start_impeech_my_king -143
    [ProtoContract(0x8f, 0x53)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stStartImpeechMyKingCmd : stCountryUserCmd
    {
        /// <summary>
        /// type starts at 1 rather than 0, so a fresh command carries 1 unless the caller changes
        /// it.
        /// </summary>
        public byte type;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x20)]
        public byte[] name = new byte[0x20];
        public stStartImpeechMyKingCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.IMPEECH_MY_KING;
            this.type = 1;
        }
    }
    //["保留君主"]=pkt_keep_my_king -143
    [ProtoContract(0x8f, 0x54)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stKeepMyKingCmd : stCountryUserCmd
    {
        public byte type;//0 keep 1 out 2 not vote
        public stKeepMyKingCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.KEEP_MY_KING;
            this.type = 0;
        }
    }
    //["复兴投票结果"]=pkt_retrieve_vote -143
    [ProtoContract(0x8f, 0x55)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRetrieveVoteCmd : stCountryUserCmd
    {
        /// <summary>
        /// Three uint counters followed by a 65-byte name buffer, longer than the 32-byte buffers
        /// used for most names in these commands.
        /// </summary>
        public uint lastTime;
        public uint ayeNum;
        public uint blackballNum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x41)]
        public byte[] name = new byte[0x41];
        public stRetrieveVoteCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.RETRIEVE_VOTE_CMD;
            this.lastTime = 0;
            this.ayeNum = 0;
            this.blackballNum = 0;
        }
    }
    //["请求弹劾信息通知"]=pkt_req_impeech_king_info -143
    [ProtoContract(0x8f, 0x56)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stReqImpeechKingInfoCmd : stCountryUserCmd
    {
        public stReqImpeechKingInfoCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQ_IMPEECH_KING_INFO;
        }
    }
    //["通知国王修改赋税"]=pkt_notify_tm_tax_change -143
    [ProtoContract(0x8f, 0x57)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stNotifyTmTaxChange : stCountryUserCmd
    {
        /// <summary>
        /// _tax is a single byte, so the value ranges from 0 to 255.
        /// </summary>
        public byte _tax;

        /// <summary>
        /// There is no parameterless constructor, so every instance has to be created with an
        /// explicit tax value.
        /// </summary>
        public stNotifyTmTaxChange(byte tax)
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.NOTIFY_TM_TAX_CHANGE;
            this._tax = tax;
        }
    }
    //["请求国库"]=pkt_request_country_purse_cmd -143
    [ProtoContract(0x8f, 0x58)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRequestCountryPurseCmd : stCountryUserCmd
    {
        public stRequestCountryPurseCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQUEST_COUNTRY_PURSE;
        }
    }
    //["通知客户端国库数据发生变化"]=pkt_notify_country_purse_cmd -143
    [ProtoContract(0x8f, 0x59)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stNotifyCountryPurseCmd : stCountryUserCmd
    {
        public stNotifyCountryPurseCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.NOTIFY_COUNTRY_PURSE;
        }
    }
    //["参与国库"]=pkt_join_country_purse_cmd -143
    [ProtoContract(0x8f, 90)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stJoinCountryPurseCmd : stCountryUserCmd
    {
        /// <summary>
        /// money is a uint taken from the only constructor, which requires a value.
        /// </summary>
        public uint money;

        public stJoinCountryPurseCmd(uint _money)
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.JOIN_COUNTRY_PURSE;
            this.money = _money;
        }
    }
    //["请求帝王帑金信息"]=pkt_request_king_purse_info -143
    [ProtoContract(0x8f, 0x5b)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRequestKingPurseInfo : stCountryUserCmd
    {
        public stRequestKingPurseInfo()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQUEST_KING_PURSE_INFO;
        }
    }
    //["获得君主帑金信息"]=pkt_get_king_purse_info_cmd-143
    [ProtoContract(0x8f, 0x5c)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stGetKingPurseInfo : stCountryUserCmd
    {
        /// <summary>
        /// Both fields come from the constructor arguments; with no parameterless constructor,
        /// every instance is built with both values.
        /// </summary>
        public uint money;
        public uint personCount;

        public stGetKingPurseInfo(uint _money, uint _personCount)
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.GET_KING_PURSE_INFO;
            this.money = _money;
            this.personCount = _personCount;
        }
    }
    //["获得提取国库金额"]=pkt_get_purse_money -143
    [ProtoContract(0x8f, 0x5d)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stGetPurseMoney : stCountryUserCmd
    {
        public stGetPurseMoney()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.GET_PURSE_MONEY;
        }
    }
    //["请求国库排行"]=pkt_request_king_purse_list_cmd -143
    [ProtoContract(0x8f, 0x5e)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stRequestKingPurseListCmd : stCountryUserCmd
    {
        public stRequestKingPurseListCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.REQUEST_KING_PURSE_LIST;
        }
    }
    //["获得国库排行"]=pkt_get_king_purse_list_cmd
    [ProtoContract(0x8f, 0x5f)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stGetKingPurseListCmd : stCountryUserCmd
    {
		/// <summary>
		/// Fixed at ten KingPurse entries; the array is allocated but its slots start as null
		/// references.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst=10)]
        public KingPurse[] kingList = new KingPurse[10];
        public stGetKingPurseListCmd()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.GET_KING_PURSE_LIST;
        }

        /// <summary>
        /// Entry fields total 4 + 8 + 4 + 33 = 49 bytes; name here is 33 bytes rather than the 32
        /// used for most names.
        /// </summary>
        public class KingPurse 
        {
            public uint country;
            public ulong money;
            public uint personCount;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x21)]
            public byte[] name = new byte[0x21];
        }

    }
    //["开始领取密令"]=pkt_start_get_tm_task -143
    [ProtoContract(0x8f, 0x60)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stStartGetTmTask : stCountryUserCmd
    {
        /// <summary>
        /// secTime and isNeedEnergy are both zeroed, giving a 5-byte payload.
        /// </summary>
        public uint secTime;
        public byte isNeedEnergy;
        public stStartGetTmTask()
        {
            this.byParam = (byte)DefineConstantsCountryUserCmd.START_GET_TM_TASK;
            this.secTime = 0;
            this.isNeedEnergy = 0;
        }
    }
    //["应允（或拒绝）挑战"]=pkt_answer_resuce_country_dare -143
    [ProtoContract(0x8f, 0x61)]
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Ansi)]
    public class stAnswerRevenDareUserCmd : stCountryUserCmd
    {
        public byte byStatus;//["self.u8iswar_BOOL - self.u8iscountryname_BOOL"]
        /// <summary>
        /// dwCountryID follows the one-byte status directly, so under Pack=1 it starts at payload
        /// offset 1.
        /// </summary>
        public uint dwCountryID;
        public stAnswerRevenDareUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.ANSWER_REVENGE_DARE_PARA;
            this.byStatus = 0;
            this.dwCountryID = 0;
        }
    }
    /**
   * \brief 读取角色一天内的登陆次数
   *
   * 请求的包为空
   */
    //  ["请求今天的登录次数"]=pkt_get_today_login_count -143
    [ProtoContract(0x8f, 0x62)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stGetTodayLoginCount : stCountryUserCmd
    {
        public stGetTodayLoginCount() {
            this.byParam = GlobalMembersCountryUserCmd.GET_TODAY_LOGIN_COUNT_PARA;
        }
    }

    [ProtoContract(0x8f, 0x63)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stCanHoldCountryDareSymbol : stCountryUserCmd
    {
        /// <summary>
        /// A uint followed by a ushort, 6 bytes of payload, both zeroed by the constructor.
        /// </summary>
        public uint npc_temp_id;
        public ushort sec;
        public stCanHoldCountryDareSymbol()
        {
            this.byParam = GlobalMembersCountryUserCmd.CAN_HOLD_COUNTRYDARE_SYMBOL;
            this.sec = 0;
            this.npc_temp_id = 0;
        }
    }

    [ProtoContract(0x8f, 100)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stHoldCountryDareSymbol : stCountryUserCmd
    {
        /// <summary>
        /// Single uint payload, zeroed by the constructor.
        /// </summary>
        public uint npc_temp_id;
        public stHoldCountryDareSymbol()
        {
            this.byParam = GlobalMembersCountryUserCmd.HOLD_COUNTRYDARE_SYMBOL;
            this.npc_temp_id = 0;
        }
    }

    [ProtoContract(0x8f, 0x65)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class disppearHoldStateCountryDareSymbol : stCountryUserCmd
    {
        public disppearHoldStateCountryDareSymbol()
        {
            this.byParam = GlobalMembersCountryUserCmd.DISPPEAR_HOLD_STATE_COUNTRYDARE_SYMBOL;
        }
    }

    [ProtoContract(0x8f, 0x66)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stCheckOfflineCheat1 : stCountryUserCmd
    {
        public stCheckOfflineCheat1()
        {
            this.byParam = GlobalMembersCountryUserCmd.CHECK_OFFLINE_CHEAT_1;
        }
    }
    //["省战请求"]=stProvinceDareGomap -143
    [ProtoContract(0x8f, 0x67)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stProvinceDareGomap : stCountryUserCmd
    {
        public stProvinceDareGomap()
        {
            this.byParam = GlobalMembersCountryUserCmd.PROVINCE_DARE_GOMAP;
        }
    }

    //["通知客户端显示弹劾界面"]=pkt_display_impeech_window -143
    [ProtoContract(0x8f, 0x68)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stDisplayImpeechWindowUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Three uint counters and a 65-byte name; the constructor sets none of them, so they start
        /// at 0 and the buffer is zero-filled.
        /// </summary>
        public uint remainTime;
        public uint ayeNum;
        public uint blackballNum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x41)]
        public byte[] name = new byte[0x41];
        public stDisplayImpeechWindowUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.DISPLAY_IMPEECH_KING_WINDOW;
        }
    }
    //["通知客户端刷新弹劾君主信息"]=pkt_flush_impeech_info -143
    [ProtoContract(0x8f, 0x69)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stFlushImpeechInfoUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// The same three uint counters as stDisplayImpeechWindowUserCmd without the name, left at
        /// 0 by the constructor.
        /// </summary>
        public uint remainTime;
        public uint ayeNum;
        public uint blackballNum;
        public stFlushImpeechInfoUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.FLUSH_IMPEECH_INFO;
        }
    }
    //["随机生成3个战场技能"]=pkt_refresh_war_skill -143
    [ProtoContract(0x8f, 0x6a)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stRefreshWarSkillUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Three one-byte skill slots, each holding a value from 0 to 255, zero-filled at
        /// construction.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public byte[] skills = new byte[3];
        public stRefreshWarSkillUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.REFRESH_WAR_SKILL_USERCMD;
        }
    }
    //["使用战场技能"]=pkt_use_war_skill -143
    [ProtoContract(0x8f, 0x6b)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stUseWarSkillUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// skillID is a uint, wider than the one-byte slots in stRefreshWarSkillUserCmd.
        /// </summary>
        public uint skillID;
        public stUseWarSkillUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.USE_WAR_SKILL_USERCMD;
            this.skillID = 0;
        }
    }
    //["清除战场技能效果"]=pkt_clear_war_skill -143
    [ProtoContract(0x8f, 0x6c)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stClearWarSkillUserCmd : stCountryUserCmd
    {
        public stClearWarSkillUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.CLEAR_WAR_SKILL_USERCMD;
        }
    }

    //["请求注入战神殿"]=pkt_req_add_blood_minster -143
    [ProtoContract(0x8f, 0x6d)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stReqAddBloodMinsterUserCmd : stCountryUserCmd
    {
        public stReqAddBloodMinsterUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.REQ_ADD_BLOOD_MINSTER_USERCMD;
        }
    }
    //["返回是否可以注入宗主"]=pkt_ret_add_blood_minster -143
    [ProtoContract(0x8f, 110)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stRetAddBloodMinsterUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// waitSecs starts at 1 rather than 0.
        /// </summary>
        public uint waitSecs;
        public stRetAddBloodMinsterUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.RET_ADD_BLOOD_MINSTER_USERCMD;
            this.waitSecs = 1;
        }
    }
    //["注入宗主"]=pkt_add_blood_minster -143
    [ProtoContract(0x8f, 0x6f)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stAddBloodMinsterUserCmd : stCountryUserCmd
    {
        public stAddBloodMinsterUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.ADD_BLOOD_MINSTER_USERCMD;
        }
    }

    //[""]=pkt_req_country_src -143
    [ProtoContract(0x8f, 0x70)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stReqCountrySrcUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Four 64-bit unsigned amounts, 32 bytes of payload, all zeroed by the constructor.
        /// </summary>
        public ulong gold;
        public ulong food;
        public ulong wood;
        public ulong mine;
        public stReqCountrySrcUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.REQ_COUNTRY_SOURCE_USERCMD;
            this.gold = 0;
            this.food = 0;
            this.wood = 0;
            this.mine = 0;
        }
    }
    //[""]=pkt_get_country_gold-143
    [ProtoContract(0x8f, 0x71)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stGetCountryGoldUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Single 64-bit unsigned amount, zeroed by the constructor.
        /// </summary>
        public ulong gold;
        public stGetCountryGoldUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.GET_COUNTRY_GOLD_USERCMD;
            this.gold = 0;
        }
    }
    //[""]=pkt_contribute_country_gold-143
    [ProtoContract(0x8f, 0x72)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stContributeCountryGoldUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Single 64-bit unsigned amount, zeroed by the constructor.
        /// </summary>
        public ulong gold;
        public stContributeCountryGoldUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.CONTRIBUT_COUNTRY_GOLD_USERCMD;
            this.gold = 0;
        }
    }
    //[""]=pkt_upgrade_country_build -143
    [ProtoContract(0x8f, 0x73)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stUpgradeCountryBuildCmd : stCountryUserCmd
    {
        /// <summary>
        /// Two uints, npcID then level, both zeroed.
        /// </summary>
        public uint npcID;
        public uint level;
        public stUpgradeCountryBuildCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.UPGRADE_COUNTRY_BUILD;
            this.npcID = 0;
            this.level = 0;
        }
    }
    //[""]=pkt_fix_country_build -143
    [ProtoContract(0x8f, 0x74)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stFixCountryBuildCmd : stCountryUserCmd
    {
        /// <summary>
        /// Two uints, npcID then flag, both zeroed.
        /// </summary>
        public uint npcID;
        public uint flag;
        public stFixCountryBuildCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.FIX_COUNTRY_BUILD;
            this.npcID = 0;
            this.flag = 0;
        }
    }
    //[""]=pkt_req_quest_add_money -143
    [ProtoContract(0x8f, 0x75)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stReqQuestAddMoney : stCountryUserCmd
    {
        /// <summary>
        /// Layout is uint, uint, ulong, byte: 17 bytes with no padding, and money starts at payload
        /// offset 8.
        /// </summary>
        public uint questid;
        public uint valueid;
        public ulong money;
        public byte flag;

        public stReqQuestAddMoney()
        {
            this.byParam = GlobalMembersCountryUserCmd.REQ_QUEST_ADD_MONEY;
            this.questid = 0;
            this.valueid = 0;
            this.money = 0;
            this.flag = 0;
        }
    }
    //[""]=pkt_gather_yunlinjun2king -143
    [ProtoContract(0x8f, 0x76)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stGatherYunLinJun2King : stCountryUserCmd
    {
        /// <summary>
        /// Four uints, 16 bytes of payload, all zeroed by the constructor.
        /// </summary>
        public uint x;
        public uint y;
        public uint toCountryID;
        public uint toMapID;
        public stGatherYunLinJun2King()
        {
            this.byParam = GlobalMembersCountryUserCmd.GATHER_YULINJUN_2_KING_CS;
            this.x = 0;
            this.y = 0;
            this.toCountryID = 0;
            this.toMapID = 0;
        }
    }
    //[""]=pkt_show_comback_icon -143
    [ProtoContract(0x8f, 0x77)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stShowComeBackIcon : stCountryUserCmd
    {
        public stShowComeBackIcon()
        {
            this.byParam = GlobalMembersCountryUserCmd.SHOW_COME_BACK_ICON_S;
        }
    }
    //[""]=pkt_comeback_after_kinggath -143
    [ProtoContract(0x8f, 120)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stComeBackAfterKingGather : stCountryUserCmd
    {
        public stComeBackAfterKingGather()
        {
            this.byParam = GlobalMembersCountryUserCmd.COME_BACK_AFTER_KING_GATHER;
        }
    }
    //[""]=pkt_send_country_skill_info -143
    [ProtoContract(0x8f, 0x79)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stSendCountrySkillInfo : stCountryUserCmd
    {
        /// <summary>
        /// uint count for data, zeroed to agree with the empty array.
        /// </summary>
        public uint size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0)]
        public CountrySkillInfo[] data = new CountrySkillInfo[0];
        public stSendCountrySkillInfo()
        {
            this.byParam = GlobalMembersCountryUserCmd.SEND_COUNTRYSKILL_INFO_S;
            this.size = 0;
        }

        /// <summary>
        /// Entry of four uints, 16 bytes of fields.
        /// </summary>
        public class CountrySkillInfo
        {
            public uint skillid;
            public uint needtime;
            public uint lasttime;
            public uint count;
        }
    }

    //[""]=pkt_check_country_dare_resource -143
    [ProtoContract(0x8F, 0x7A)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stCheckCountryDareResourceUserCmd : stCountryUserCmd
    {
        public stCheckCountryDareResourceUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.CHECK_COUNTRY_DARE_RESOURCE;
        }
    }

    //[""]=pkt_req_change_tmcolor -143
    [ProtoContract(0x8F, 0x7b)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stReqChangeTmColorUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// needtime is zeroed before byParam is set; the two assignments touch separate fields, so
        /// their order has no effect.
        /// </summary>
        public uint needtime;
        public stReqChangeTmColorUserCmd()
        {
            this.needtime = 0;
            this.byParam = GlobalMembersCountryUserCmd.REQ_CHANGE_TM_COLOR;
        }
    }

    //[""]=pkt_start_change_tmcolor -143
    [ProtoContract(0x8F, 0x7c)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stStartChangeTmColorUserCmd : stCountryUserCmd
    {
        public stStartChangeTmColorUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.START_CHANGE_TM_COLOR;
        }
    }

    //[""]=pkt_req_showcitancountry_list -143
    [ProtoContract(0x8F, 0x7d)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stReqShowCitanCoutryListUserCmd : stCountryUserCmd
    {
        public byte type;//1可占领列表;2已慈禅城池列表
        public stReqShowCitanCoutryListUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.REQ_CITAN_COUNTRY_LIST;
            // The constructor sets type to 0, which is neither of the two values listed in the
            // comment on type.
            this.type = 0;
        }
    }

    //[""]=pkt_showcitancountry_list_cmd -143
    [ProtoContract(0x8F, 0x7e)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stShowCitanCoutryListUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Payload order is the uint size, then the type byte, then the CountryList entries; both
        /// header fields start at 0.
        /// </summary>
        public uint size;
        public byte type;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0)]
        public CountryList[] list = new CountryList[0];
        public stShowCitanCoutryListUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.SHOW_CITAN_COUNTRY_LIST;
            this.size = 0;
            this.type = 0;
        }

        /// <summary>
        /// Entry of a uint country and a one-byte finished flag, 5 bytes of fields.
        /// </summary>
        public class CountryList
        {
            public uint country;
            public byte finished;//0攻打中1结束
        }
    }

    //[""]=pkt_start_citancountry -143
    [ProtoContract(0x8F, 0x7f)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stStartCitanCountryUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Order is uint, byte, uint, so under Pack=1 questid begins at payload offset 5; all three
        /// start at 0.
        /// </summary>
        public uint country;
        public byte type;
        public uint questid;
        public stStartCitanCountryUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.START_CITAN_COUNTRY;
            this.country = 0;
            this.type = 0;
            this.questid = 0;
        }
    }

    //[""]=pkt_notify_tmcolor_change -143
    [ProtoContract(0x8F, 0x80)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stNotifyChangeTmColorUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// A uint country followed by an is_show byte, 5 bytes of payload, both zeroed.
        /// </summary>
        public uint country;
        public byte is_show;
        public stNotifyChangeTmColorUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.NOTIFY_CHANGE_TM_COLOR;
            this.country = 0;
            this.is_show = 0;
        }
    }

    //[""]=pkt_ask_protectcountry -143
    [ProtoContract(0x8F, 0x81)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stAskProtectCountryUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// country is a single byte here, while most other country fields in these commands are
        /// uints; all four fields start at 0.
        /// </summary>
        public byte type;
        public byte isShow;
        public uint remain_time;
        public byte country;
        public stAskProtectCountryUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.ASK_PROTECT_COUNTRY_PARA;
            this.type = 0;
            this.isShow = 0;
            this.remain_time = 0;
            this.country = 0;
        }
    }

    //[""]=pkt_notify_citancountry -143
    [ProtoContract(0x8F, 130)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stNotifyCiTanCountryUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Single uint payload, zeroed by the constructor.
        /// </summary>
        public uint country;
        public stNotifyCiTanCountryUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.NOTIFY_CITAN_COUNTRY;
            this.country = 0;
        }
    }

    /// <summary>
    /// Hero entry of a kill count and a 33-byte name; the constructor zeroes kill and the
    /// initializer zero-fills name.
    /// </summary>
    public class CountryDareHero
    {
        public uint kill;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 33)]
        public byte[] name = new byte[33];
        public CountryDareHero()
        {
            this.kill = 0;
        }

        /// <summary>
        /// Copies rhs into this instance and returns this, so calls can be chained. Array.Copy
        /// moves name.Length bytes, 33, from rhs.name into this.name, so the bytes are duplicated
        /// rather than the array shared; an rhs.name shorter than 33 makes Array.Copy throw, and a
        /// null rhs throws before anything is copied.
        /// </summary>
        public CountryDareHero CopyFrom(CountryDareHero rhs)
        {
            Array.Copy(rhs.name, name, name.Length);
            this.kill = rhs.kill;
            return this;
        }
    }

    /// <summary>
    /// Detail entry of a uint time and a one-byte _event, both zeroed by the constructor.
    /// </summary>
    public class CountryDareDetail
    {
        public uint time;
        public byte _event;
        public CountryDareDetail()
        {
            this.time = 0;
            this._event = 0;
        }
    }
    //["国战结果详情"]=pkt_karen_defense_detail -143
    [ProtoContract(0x8F, 0x83)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stCountryDareResultDetailUserCmd : stCountryUserCmd
    {
        public uint record;//记录ID
        public byte result;//结果
        public byte type;
        public uint otherside;//0表示庆祥国
        /// <summary>
        /// size is a byte count for details, so one result holds at most 255 detail entries; it is
        /// zeroed with the other scalar fields.
        /// </summary>
        public byte size;
        /// <summary>
        /// att and def are created by their initializers, so they are never null on a new instance,
        /// unlike the hero slots below.
        /// </summary>
        public CountryTaskInfo att = new CountryTaskInfo();
        public CountryTaskInfo def = new CountryTaskInfo();
        /// <summary>
        /// Three slots each for attacking and defending heroes; both arrays are allocated but their
        /// slots start as null references until a CountryDareHero is assigned.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public CountryDareHero[] att_heros = new CountryDareHero[3];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
        public CountryDareHero[] def_heros = new CountryDareHero[3];
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0)]
        public CountryDareDetail[] details = new CountryDareDetail[0];
        public stCountryDareResultDetailUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.COUNTRY_DARE_RESULT_DETAIL;
            this.record = 0;
            this.result = 0;
            this.size = 0;
            this.type = 0;
            this.otherside = 0;
        }
    }
    //["国战请求"]=pkt_req_country_dare_respult_detail -143
    [ProtoContract(0x8F, 0x84)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stReqCountryDareResultDetailUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Carries one uint named and typed like the record field of
        /// stCountryDareResultDetailUserCmd, zeroed by the constructor.
        /// </summary>
        public uint record;
        public stReqCountryDareResultDetailUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.REQ_COUNTRY_RESULT_DETAIL;
            this.record = 0;
        }
    }
    //["请求注入全体宗主不死"]=pkt_req_add_invincible_minster -143
    [ProtoContract(0x8F, 0x85)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stReqAddInvincibleMinsterUserCmd : stCountryUserCmd
    {
        public stReqAddInvincibleMinsterUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.REQ_ADD_MINSTER_INVINCIBLE_USERCMD;
        }
    }
    //["客户端用来关闭button，包结构没有用"]=pkt_countrywar_encourage_cmd -143
    [ProtoContract(0x8F, 0x86)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stCountryWarEncourageBtnCmd : stCountryUserCmd
    {
        public byte close;//close为0激活，非0关闭
        public stCountryWarEncourageBtnCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.COUNTRWAR_ENCOURAGE_BTN;
            this.close = 0;
        }
    }
    //[空"client通知comServer给玩家转出1块【复活石】"]=pkt_countrywar_get_relivestone_cmd  -143
    [ProtoContract(0x8F, 0x87)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stCountryWarGetReliveStoneCmd : stCountryUserCmd
    {
        public stCountryWarGetReliveStoneCmd()
        {
            // The literal 0x87 equals the second ProtoContract argument; there is no payload
            // beyond the base.
            this.byParam = 0x87;
        }
    }
    //["将通知发向指令中返回的名单，并不是全体，发给联盟长+设定联盟长+可设定联盟长"]=pkt_notify_start_allyleader -143
    [ProtoContract(0x8F, 0x88)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stNotifyStartAllLeaderUserCmd : stCountryUserCmd
    {
        public byte is_start_allyleader;//是否是 现任 联盟长 true or false
        /// <summary>
        /// allyleader sits between the two one-byte flags, so under Pack=1 it starts at payload
        /// offset 1; all three fields start at 0.
        /// </summary>
        public uint allyleader;//联盟长的id
        public byte is_start_set_allyleader;//是否是 设定的 联盟长 true or false
        public stNotifyStartAllLeaderUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.NOTIFY_START_ALLYLEADER_USERCMD;
            this.is_start_allyleader = 0;
            this.allyleader = 0;
            this.is_start_set_allyleader = 0;
        }
    }
    //常量 记录玩家选择的复活国家  -143
    [ProtoContract(0x8F, 0x89)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stSetReliveCountryUserCmd : stCountryUserCmd
    {
        public uint relivecountry;
        public stSetReliveCountryUserCmd()
        {
            // The literal 0x89 equals the second ProtoContract argument; relivecountry starts at
            // 0.
            this.byParam = 0x89;
            this.relivecountry = 0;
        }
    }
    //["玩家点击慈禅目标国家按钮，通知server玩家慈禅目的国家的列表"]=pkt_chitan_dstcountry -143
    [ProtoContract(0x8F, 0x8A)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stCiTanDstCountryUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Four one-byte country entries, zero-filled at construction.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] country_list = new byte[4];
        public stCiTanDstCountryUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.CITAN_DST_COUNTRY_USERCMD;
        }
    }

    //["请求join慈禅分组的另一方"]=pkt_ask_septchange_country -143
    [ProtoContract(0x8F, 0x8B)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stAskSeptChangeCountryUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// dst_country is a single byte, zeroed by the constructor.
        /// </summary>
        public byte dst_country;
        public stAskSeptChangeCountryUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.ASK_SEPT_CHANGE_COUNTRY_USERCMD;
            this.dst_country = 0;
        }
    }

    //["客户端发现玩家被动加入chitang分组，向server询问opt->citan.questid并向ucmdServer发送pkt_change_state_cmd"]=pkt_start_septchange_country -143
    [ProtoContract(0x8F, 0x8C)]
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public class stStartSeptChangeCountryUserCmd : stCountryUserCmd
    {
        /// <summary>
        /// Same single-byte payload as stAskSeptChangeCountryUserCmd, told apart only by byParam
        /// and the ProtoContract number.
        /// </summary>
        public byte dst_country;
        public stStartSeptChangeCountryUserCmd()
        {
            this.byParam = GlobalMembersCountryUserCmd.START_SEPT_CHANGE_COUNTRY__USERCMD;
            this.dst_country = 0;
        }
    }

}
