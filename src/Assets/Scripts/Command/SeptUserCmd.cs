/*
 * Defines the sept sub-command numbers and the message classes that travel under one user command
 * code. stSeptUserCmd sets byCmd to the sept command code in its constructor, and each class
 * derived from it then sets byParam in its own constructor, so the pair identifies the message.
 * Names and texts live in fixed-size byte arrays allocated by the constructors, and
 * variable-length lists start as empty arrays. Classes that override FromMessage run the base read
 * first and then read their own fields strictly in sequence from the same message. Member records
 * are decoded by stSeptRember.FromMessage, which both the roster and the broadcast message call.
 */
namespace Assets.Scripts.Command
{
    using Net;
    using System;
    using UnityEngine;

    public static class GlobalMembersSeptUserCmd
    {
        /// <summary>
        /// Values are written partly in decimal and partly in hex, so compare them by value and not
        /// by text when looking for a free number; for example 140 below is the same number as
        /// 0x8c.
        /// </summary>
        public const byte ADD_MEMBER_TO_SEPT_PARA = 7;
        public const byte ADD_SEPT_CONTRIBUTE_OBJECT_PARA = 0x88;
        public const byte ADD_SEPT_MONEY_PARA = 0x76;
        public const byte ADD_SEPT_RESOURCE_PARA = 0x86;
        public const byte ADOPT_SEPT_BOSS = 0x54;
        public const byte ACTIVE_SEPTBUILDING_LEVELUP_PARA = 140;
        public const byte AGREE_SEPTMEMBER_CANDIDATE_PARA = 0x9a;
        public const byte ALL_SEPT_MEMBER_PARA = 5;
        public const byte ANGELDEVIL_DYNINFO_USERCMD_PARA = 0xe2;
        public const byte ASK_PROTECT_SEPT_NPC = 0x1f;
        /// <summary>
        /// BASEHOMEMAXVALUE has the value 40, the same as SEPT_SUMMON_BOSS, so a switch on byParam
        /// can't list both as separate case labels.
        /// </summary>
        public const byte BASEHOMEMAXVALUE = 40;
        public const byte BASE_HOME_ASSIGN_USER_PARA = 0x6d;
        public const byte BROADCAST_SEPT_MEMBER_INFO_PARA = 10;
        public const byte BUY_SEPT_RAFFLE_PARA = 0xce;
        public const byte CANCEL_PLACE_SET = 0x3d;
        public const byte CANCEL_REQSEPT_BUTTON_PARA = 0x9b;
        public const byte CANCEL_SEPTTRADER_PARA = 0xa4;
        public const byte CANCEL_UP_SEPT_BUILD = 0x30;
        public const byte CHANGE_SEPT_MASTER = 0x48;
        public const byte CHANGE_SEPT_MEMBER_ALIASNAME_PARA = 0x10;
        public const byte CHECK_ACTIVE_TIME_PARA = 0x5c;
        public const byte CHECK_BOSS_FOOD = 0x57;
        public const byte CHECK_COMPLETE_PLANT_PARA = 0x67;
        public const byte CHECK_OFFLINE_CHEAT2 = 0x4b;
        public const byte CHECK_PLANT_PRICE_PARA = 0x66;
        public const byte CHECK_SEPTMEMBER_PARA = 0x5e;
        public const byte CHECK_SEPT_BUILDING_PARA = 0x91;
        public const byte CREATE_SEPT_PARA = 2;
        public const byte DEL_SEPTMEMBER_CANDIDATE_PARA = 0x99;
        public const byte DESTROY_SEPT_BUILD = 0x2d;
        public const byte DEVELOP_SEPTBOAT_PARA = 0x90;
        public const byte DEVELOP_SEPTGUARD_PARA = 0x8b;
        public const byte DONATE_HONOR_PARA = 0x11;
        public const byte ENTER_SPECIFY_SEPT_MAP_PARA = 0x69;
        public const byte EXCHANGE_CONTRIBUTE_SEPT_PARA = 0x44;
        public const byte FEED_SEPT_BOSS = 0x53;
        public const byte FIRE_MEMBER_FROM_SEPT_PARA = 8;
        public const byte GET_MEMBER_LIST_SEPT_GUARD_PARA = 0x39;
        public const byte GET_SEPT_BOSS_REWARD_PARA = 0x4c;
        public const byte GET_SEPT_RAFFLE_AWARD_PARA = 0xcc;
        public const byte GIVE_THE_WAGE_PARA = 0xad;
        public const byte GOTO_SEPT_NPC_PARA = 0xa3;
        public const byte ISSUE_PLANT_GAIN_PARA = 0x65;
        public const byte IS_HAS_SEPT_BOSS_REWARD_PARA = 0x4d;
        public const byte JOIN_UP_BUILD_SEPT_PARA = 0x47;
        public const byte LIGHT_BONFIRE_ON_SEPTMAP_PARA_C = 0x87;
        public const byte LIST_SEPT_PARA = 20;
        public const byte LOAD_SEPT_CONFIG = 90;
        public const byte MAKE_SEPT_RAFFLE_PARA = 0xcd;
        /// <summary>
        /// Declared as uint, unlike the byte sub-command numbers around it, so it compares with
        /// uint counts such as dwSize without a cast.
        /// </summary>
        public const uint MAX_SEPTINFO_PER_PAGE = 20;
        public const byte MY_CONTRIBUTE_SEPT_PARA = 0x45;
        public const byte NOTE_SEPT_PARA = 15;
        public const byte ORCHARD_GAME_DYNINFO_USERCMD_PARA = 0xc9;
        public const byte PICKUP_SEPT_KEY = 0x34;
        public const byte PLAY_SEPT_CREATION_CARTOON_PARA = 0x60;
        public const byte POPUP_REQSEPT_BUTTON_PARA = 0x97;
        public const byte PREPARE_FEED_SEPT_BOSS = 0x56;
        public const byte PROTECT_SEPT_GUARD = 0x22;
        public const byte PROTECT_SEPT_NPC = 0x20;
        public const byte QUERY_SEPT_INTE = 50;
        public const byte QUEST_SEPT_BOSS = 0x55;
        public const byte SEPT_CHRISTMAS_BUY_SEED = 0xed;
        public const byte SEPT_CHRISTMAS_GIFT = 0xf2;
        public const byte SEPT_CHRISTMAS_GIFT_DISTPATCH = 0xf4;
        public const byte SEPT_CHRISTMAS_GIFT_DISTPATCH_GUI = 0xf3;
        public const byte SEPT_CHRISTMAS_GIFT_GUI = 0xf1;
        public const byte SEPT_CHRISTMAS_PLAYCARTOON = 0xf9;
        public const byte SEPT_CHRISTMAS_RESULT_PARA = 0xfb;
        public const byte SEPT_CHRISTMAS_SET_WATER_PRIVILEGE = 0xfd;
        public const byte SEPT_CHRISTMAS_STAR_DISTPATCH = 0xf6;
        public const byte SEPT_CHRISTMAS_STAR_DISTPATCH_GUI = 0xf5;
        public const byte SEPT_CHRISTMAS_WATER = 0xef;
        public const byte SEPT_CHRISTMAS_WATERBY_OBJECT = 0xf8;
        public const byte SEPT_CHRISTMAS_WATER_DONE_PARA = 250;
        public const byte SEPT_CHRISTMAS_WATER_GUI = 0xee;
        public const byte SEPT_CHRISTMAS_WATER_PRIVILEGE_PARA = 0xfc;
        public const byte SEPT_CHRISTMAS_WATER_QUEST = 0xf7;
        public const byte SEPT_CHRISTMAS_WATER_RECORD = 240;
        public const byte SEPT_GAME_MIDWAYENTER_USERCMD_PARA = 0xca;
        public const byte SEPT_GATHER_PARA = 0x27;
        public const byte SEPT_GIFTTREE_CHANGE_FRUIT = 0xc0;
        public const byte SEPT_GIFTTREE_DISPATCH = 0xbd;
        public const byte SEPT_GIFTTREE_GAIN_LEFT = 0xb7;
        public const byte SEPT_GIFTTREE_GAIN_PERSONAL = 0xb6;
        public const byte SEPT_GIFTTREE_HELP_GAIN = 0xba;
        public const byte SEPT_GIFTTREE_PLANT = 0xb5;
        public const byte SEPT_GIFTTREE_REQ_CHECK = 190;
        public const byte SEPT_GIFTTREE_REQ_DISPATCH = 0xbb;
        public const byte SEPT_GIFTTREE_REQ_HELPGAIN = 0xb8;
        public const byte SEPT_GIFTTREE_RET_CHECK = 0xbf;
        public const byte SEPT_GIFTTREE_RET_DISPATCH = 0xbc;
        public const byte SEPT_GIFTTREE_RET_HELPGAIN = 0xb9;
        public const byte SEPT_GUARD_ACCEPT_INVIATION = 170;
        public const byte SEPT_GUARD_ADD_MEMBER = 0xa9;
        public const byte SEPT_GUARD_STATE_PARA = 0x3a;
        public const byte SEPT_GUARD_VISIT_PARA = 0x37;
        public const byte SEPT_HOMEBASE_TAKEBACK_PARA = 0xe7;
        public const byte SEPT_INFO_LIST_PARA = 0x68;
        public const byte SEPT_INTERNAL_NOTICE = 180;
        public const byte SEPT_JOIN_BOSS = 0x29;
        public const byte SEPT_LUCK_DOG = 0xc1;
        /// <summary>
        /// These three are uint values far above 255, so none of them can be stored in the byte
        /// byParam; they are consecutive, ascending from WOOD through GRASS to BEAD.
        /// </summary>
        public const uint SEPT_RESOURCE_BEAD = 0x8cb4;
        public const uint SEPT_RESOURCE_GRASS = 0x8cb3;
        public const uint SEPT_RESOURCE_WOOD = 0x8cb2;
        public const byte SEPT_SUMMON_BOSS = 40;
        public const byte SEPT_UP_BUILD = 0x2b;
        public const byte SEPT_UP_SEPT_PARA = 0x43;
        /// <summary>
        /// stServerReturnSeptCheckCmd uses this value, 3, as its byParam.
        /// </summary>
        public const byte SERVER_RETURN_SEPT_CREATE_FAILED = 3;
        public const byte SET_ATTACK_BOSS_TIME = 0x59;
        public const byte SET_SEPT_BOSS = 0x58;
        public const byte SET_SEPT_MODEL_WORKER = 0xec;
        public const byte SET_SEPT_ANNOUNCEMENT_PARA = 0xa7;
        public const byte SET_TANK_USER_LIST = 0x25;
        public const byte SETUP_SEPT_BRIDGE_PARA = 0x8f;
        public const byte SEPT_BASE_INFO_PARA = 11;
        public const byte SEPT_MMAP_INFO_PARA = 0x92;
        public const byte SEPT_CALL_HELP_PARA = 0xaf;
        public const byte SELL_ORCHARD_FRUIT_PARA = 0x8a;
        public const byte SELECT_SEPT_PLANT_PARA = 100;
        public const byte SEND_SEPT_BOSS_REWARD_PARA = 0x4e;
        public const byte SEPTMEMBER_LEAVE_SEPT_PARA = 12;
        public const byte SEPTTRADE_BUY_OBJECT_PARA = 0xa2;
        public const byte SEPT_BUFF = 0x26;
        public const byte SEPT_CALL_OF_DUTY_PARA = 0xa8;
        public const byte SEPT_CONTRACT_PARA = 0x5b;
        public const byte SEPT_ENTER_MAP = 0x2a;
        public const byte SEPT_ORCHARD_COUNTDOWN_PARA = 0x89;
        public const byte SEPT_PLACE_SET = 60;
        public const byte SEPT_REQUEST_CHECK_SEPTINFO = 0xb0;
        public const byte SEPT_REQUEST_RET_SEPTINFO = 0xb1;
        public const byte SEPT_REQUEST_RET_SETPDYNINFO = 0xb2;
        public const byte SEPT_REQUEST_SETPDYNINFO = 0xb3;
        public const byte SEPT_SLARY_INFO_PARA = 0xab;
        public const byte SEPT_STATUS_CHECK_PARA = 1;
        public const byte START_SALARY_CEREMONIAL_PARA = 0xae;
        public const byte STEAL_GAME_DYNINFO_USERCMD_PARA = 0xe1;
        public const byte UPDATE_SEPT_NORMAL = 30;
        public const byte VOTEMASTER_VOTEBUTTON = 0xc2;
        public const byte VOTEMASTER_VOTE_CHECK = 0xc5;
        public const byte VOTEMASTER_VOTE_DLG = 0xc3;
        public const byte VOTEMASTER_VOTE_PARA = 0xc4;
        public const byte VOTEMASTER_VOTE_RET = 0xc6;
        /// <summary>
        /// stVoteListSeptCmd sets byParam with the literal 13 rather than naming this constant, so
        /// changing the value here does not change that class.
        /// </summary>
        public const byte VOTELIST_SEPT_PARA = 13;
        public const byte VOTEMATER_VOTEDETAIL_CHECK = 0xc7;
        public const byte VOTEMATER_VOTEDETAIL_RET = 200;
        public const byte VOTE_SEPT_PARA = 14;
        public const byte WARNING_SEPT_GUARD_PARA = 0x3b;
        public const byte RAFFLE_USER_BUY_PARA = 0xcb;
        public const byte REFRESH_MEM_ACTIVE_TIME_PARA = 0x71;
        public const byte REFRESH_SEPT_OBJECT_PARA = 0x73;
        public const byte REMOVE_NAME_SETP_GUARD_PARA = 0x38;
        public const byte REN_HONOR_PARA = 0x51;
        public const byte REQUEST_ABJURATION_SEPTNPC_PARA = 0x18;
        public const byte REQUEST_BASE_HOME_ASSIGN_PARA = 0x6a;
        public const byte REQUEST_BUY_SEPT_OBJECT_PARA = 0x74;
        public const byte REQUEST_JOIN_SEPT_PARA = 0x15;
        public const byte REQUEST_MAKE_SEPT_BUILD_PARA = 0x79;
        public const byte REQUEST_MAKE_SEPT_OBJECT_PARA = 0x72;
        public const byte REQUEST_NPCINFO_SEPT_PARA = 0x16;
        public const byte REQUEST_ORCHARD_FRUIT_LIST_PARA = 0x8d;
        public const byte REQUEST_REPAIR_SEPT_BUILD_PARA = 0x62;
        public const byte REQUEST_SEPT_BUILD_LIST_PARA = 0x77;
        public const byte REQUEST_SEPT_BUILD_TIME = 0x85;
        public const byte REQUEST_SEPT_EXP_PARA = 0x17;
        public const byte REQ_SEPT_HONOR_PARA = 80;
        public const byte REQ_SEPT_MAP_BUILD = 0x2c;
        public const byte REQUEST_SEPT_NORMAL_EXP_PARA = 0x1d;
        public const byte REQUEST_SEPT_OBJECT_LIST_PARA = 0x61;
        public const byte REQUEST_SEPT_RANKING_PARA = 0xa5;
        public const byte REQUEST_SEPT_STORE_PARA = 0x7a;
        public const byte REQUEST_TODAY_SEPT_MONEY_WAY_PARA = 110;
        public const byte REQUEST_UPGRADE_BASE_HOME_PARA = 0x6c;
        public const byte REQUEST_UPGRADE_SEPT_BUILD_PARA = 0x63;
        public const byte REQ_JOIN_SEPT_PARA = 150;
        public const byte REQ_MILKBOTTLE_POS_USERCMD_PARA = 0xe3;
        public const byte REQ_PK_SEPT = 0x49;
        public const byte REQ_SEPTBABY_POS_USERCMD_PARA = 0xe5;
        public const byte REQ_SEPTINFO_LIST_PARA = 0x93;
        public const byte REQ_SEPTTRADE_OBJECTS_PARA = 160;
        public const byte REQ_SEPT_BUILD = 0x2e;
        public const byte REQ_MEMBER_WAGE_PARA = 0xac;
        public const byte REQ_SEPT_MEMBER_ACTION = 0xe8;
        public const byte REQ_SEPT_MODEL_WORKER = 0xea;
        public const byte REQ_SEPT_NAME_LIST_PARA = 0x1b;
        public const byte REQ_SEPT_NAME_PARA = 0x19;
        public const byte REQ_SEPT_SORT_PARA = 0x12;
        public const byte REQ_SEPT_SUMMON_PARA = 0x52;
        public const byte REQ_SEPT_TRADE_RECORD_PARA = 0x9d;
        public const byte REQ_SINGLEPK_EXP_PARA = 0x4f;
        public const byte REQ_SPECIFY_SEPTINFO_PARA = 0x94;
        public const byte REQ_TANK_USER_LIST = 0x23;
        public const byte REQ_TOBE_TRADER_PARA = 0x9c;
        public const byte RETURN_BASE_HOME_ASSIGN_PARA = 0x6b;
        public const byte RETURN_HP_BAR = 0x7b;
        public const byte RETURN_SEPT_BUILD_LIST_PARA = 120;
        public const byte RETURN_SEPT_INTE = 0x33;
        public const byte RETURN_SEPT_OBJECT_LIST_PARA = 0x75;
        public const byte RET_CHEC_ACTIVE_TIME_PARA = 0x5d;
        public const byte RET_CHEC_SEPTMEBER_PARA = 0x5f;
        public const byte RET_MILKBOTTLE_POS_USERCMD_PARA = 0xe4;
        public const byte RET_ORCHARD_FRUIT_LIST_PARA = 0x8e;
        public const byte RET_SEPTBABY_POS_USERCMD_PARA = 0xe6;
        public const byte RET_SEPTINFO_LIST_PARA = 0x95;
        public const byte RET_SEPTMEMBER_CANDIDATES_PARA = 0x98;
        public const byte RET_SEPTTRADE_GOD_PARA = 0x9f;
        public const byte RET_SEPTTRADE_OBJECTS_PARA = 0xa1;
        public const byte RET_SEPT_BUILD = 0x2f;
        public const byte RET_SEPT_MEMBER_ACTION = 0xe9;
        public const byte RET_SEPT_MODEL_WORKER = 0xeb;
        public const byte RET_SEPT_RANKING_PARA = 0xa6;
        public const byte RET_SEPT_TRADE_RECORDS_PARA = 0x9e;
        public const byte RET_TANK_USER_LIST = 0x24;
        public const byte RET_TODAY_SEPT_MONEY_WAY_PARA = 0x6f;
        public const byte RFRESH_TODAY_SEPT_MONEY_PARA = 0x70;
        public const byte RTN_SEPT_NAME_LIST_PARA = 0x1c;
        public const byte RTN_SEPT_NAME_PARA = 0x1a;
        public const byte RTN_SEPT_PK_PARA = 0x4a;
        public const byte RTN_SEPT_SORT_PARA = 0x13;

        /// <summary>
        /// Maps each of the three listed plant types to a fixed Chinese label whose meaning matches
        /// the member name. Any other value, including a number cast to SeptPlantType that has no
        /// member, drops out of the switch to the fallback.
        /// </summary>
        public static string SEPT_PLANT_NAME(SeptPlantType type)
        {
            switch (type)
            {
                case SeptPlantType.SEPT_PLANT_PEACH:
                    return "桃树";

                case SeptPlantType.SEPT_PLANT_APPLE:
                    return "苹果树";

                case SeptPlantType.SEPT_PLANT_BANANA:
                    return "香蕉树";
            }
            // Returned exactly as spelled, so any caller testing for the fallback must compare
            // against this same spelling.
            return "unkown";
        }
    }

    public class stAddMemberToSeptCmd : stSeptUserCmd
    {
        public uint memberID;
        public byte byState;
        public byte first_time;
        public byte[] memberName;
        public byte[] septName;
        /// <summary>
        /// Both names get 32-byte buffers. A caller writes text into them in place, which keeps
        /// every instance at the same fixed length.
        /// </summary>
        public stAddMemberToSeptCmd()
        {
            this.memberName = new byte[0x20];
            this.septName = new byte[0x20];
            this.byParam = GlobalMembersSeptUserCmd.ADD_MEMBER_TO_SEPT_PARA;
            this.memberID = 0;
            this.byState = 0;
            this.first_time = 0;
        }
    }

    /// <summary>
    /// Carries the whole roster: a 16-bit count followed by that many stSeptRember records, which
    /// FromMessage decodes.
    /// </summary>
    public class stAllSeptMemberCmd : stSeptUserCmd
    {
        public ushort size;
        public stSeptRember[] memberList;
        public stAllSeptMemberCmd()
        {
            // Starts empty, so memberList is never null on a fresh instance and a zero count needs
            // no allocation.
            this.memberList = new stSeptRember[0];
            this.byParam = GlobalMembersSeptUserCmd.ALL_SEPT_MEMBER_PARA;
            this.size = 0;
        }

        /// <summary>
        /// Runs the base read first, then reads size, then reads that many records one after
        /// another. With size 3, the loop creates three stSeptRember objects, and each reads all
        /// its fields before the next one starts, so the records must arrive back to back.
        /// </summary>
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            this.size = message.ReadUInt16();
            // When size is 0, nothing more is read and memberList keeps whatever it held before,
            // which is the empty array on a new instance.
            if (this.size > 0)
            {
                // The array is sized from the count on the message. Because size is a ushort, this
                // is at most 65535 entries.
                this.memberList = new stSeptRember[this.size];
                for (int i = 0; i < this.memberList.Length; i++)
                {
                    // Each slot needs its own object, because stSeptRember.FromMessage fills its
                    // fields in place rather than returning a new record.
                    this.memberList[i] = new stSeptRember();
                    this.memberList[i].FromMessage(message);
                }
            }
        }
    }

    public class stAskProtectSeptNpcCmd : stSeptUserCmd
    {
        public byte isnpcdare;
        public byte[] npcName;
        public stAskProtectSeptNpcCmd()
        {
            this.npcName = new byte[0x20];
            this.byParam = GlobalMembersSeptUserCmd.ASK_PROTECT_SEPT_NPC;
            this.isnpcdare = 0;
        }
    }

    /// <summary>
    /// Reads one status byte and then a single member record, laid out the same way as each entry
    /// of stAllSeptMemberCmd's roster.
    /// </summary>
    public class stBroadcastSeptMemberInfo : stSeptUserCmd
    {
        public byte byStatus;
        /// <summary>
        /// Allocated at declaration so FromMessage can fill it directly. If it were set to null
        /// before FromMessage, the call on it would throw a NullReferenceException.
        /// </summary>
        public stSeptRember member_info = new stSeptRember();
        public stBroadcastSeptMemberInfo()
        {
            this.byParam = GlobalMembersSeptUserCmd.BROADCAST_SEPT_MEMBER_INFO_PARA;
            this.byStatus = 0;
        }

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            // The status byte comes before the member record, so these two reads can't be swapped.
            this.byStatus = message.ReadByte();
            this.member_info.FromMessage(message);
        }
    }

    /// <summary>
    /// Carries no body fields; the byCmd and byParam set by the constructor chain are the whole
    /// message.
    /// </summary>
    public class stCancelUpSeptBuild : stSeptUserCmd
    {
        public stCancelUpSeptBuild()
        {
            this.byParam = GlobalMembersSeptUserCmd.CANCEL_UP_SEPT_BUILD;
        }
    }

    /// <summary>
    /// Both the member's name and the new alias use 32-byte buffers, the same length as
    /// stSeptRember.memberName and memberAliasName in the roster.
    /// </summary>
    public class stChangeSeptMemberAliasName : stSeptUserCmd
    {
        public byte[] name;
        public byte[] aliasname;
        public stChangeSeptMemberAliasName()
        {
            this.name = new byte[0x20];
            this.aliasname = new byte[0x20];
            this.byParam = GlobalMembersSeptUserCmd.CHANGE_SEPT_MEMBER_ALIASNAME_PARA;
        }
    }

    public class stCreateSeptCmd : stSeptUserCmd
    {
        public byte free;
        public byte[] SeptName;
        public stCreateSeptCmd()
        {
            this.SeptName = new byte[0x20];
            this.byParam = GlobalMembersSeptUserCmd.CREATE_SEPT_PARA;
            this.free = 0;
        }
    }

    public class stDestroySeptBuild : stSeptUserCmd
    {
        public uint npcTempID;
        public stDestroySeptBuild()
        {
            this.byParam = GlobalMembersSeptUserCmd.DESTROY_SEPT_BUILD;
            this.npcTempID = 0;
        }
    }

    public class stDonateHonor : stSeptUserCmd
    {
        public uint dwHonor;
        public stDonateHonor()
        {
            this.byParam = GlobalMembersSeptUserCmd.DONATE_HONOR_PARA;
            this.dwHonor = 0;
        }
    }

    public class stFireMemberFromSeptCmd : stSeptUserCmd
    {
        public byte[] memberName;
        public stFireMemberFromSeptCmd()
        {
            this.memberName = new byte[0x20];
            this.byParam = GlobalMembersSeptUserCmd.FIRE_MEMBER_FROM_SEPT_PARA;
        }
    }

    /// <summary>
    /// dwSize and data are separate fields, and nothing in this class ties data.Length to dwSize. A
    /// caller that fills data must set dwSize to match; they start as 0 and empty.
    /// </summary>
    public class stListSeptCmd : stSeptUserCmd
    {
        public uint dwSize;
        public byte flag;
        public stSeptRecord[] data;
        public stListSeptCmd()
        {
            this.data = new stSeptRecord[0];
            this.byParam = GlobalMembersSeptUserCmd.LIST_SEPT_PARA;
            this.dwSize = 0;
        }
    }

    /// <summary>
    /// noteBuf is 255 bytes, the same length as stSeptBaseInfoCmd.note and announcement and
    /// stSeptVoteRecord.note.
    /// </summary>
    public class stNoteSeptCmd : stSeptUserCmd
    {
        public byte badge;
        public byte[] noteBuf;
        public stNoteSeptCmd()
        {
            this.noteBuf = new byte[0xff];
            this.byParam = GlobalMembersSeptUserCmd.NOTE_SEPT_PARA;
            this.badge = 0;
        }
    }

    public class stPickupSeptKeyCmd : stSeptUserCmd
    {
        public uint num;
        public byte type;
        public stPickupSeptKeyCmd()
        {
            this.byParam = GlobalMembersSeptUserCmd.PICKUP_SEPT_KEY;
            this.num = 0;
            this.type = 0;
        }
    }

    /// <summary>
    /// text here is 256 bytes, one more than the 255-byte note buffers elsewhere in this file.
    /// </summary>
    public class stProtectSeptGuardCmd : stSeptUserCmd
    {
        public byte type;
        public byte ismy;
        public byte cantrans;
        public byte[] text;
        public stProtectSeptGuardCmd()
        {
            this.text = new byte[0x100];
            this.byParam = GlobalMembersSeptUserCmd.PROTECT_SEPT_GUARD;
            this.type = 0;
            this.ismy = 0;
            // cantrans starts at 1, while type and ismy start at 0, so a caller that wants it off
            // must clear it explicitly.
            this.cantrans = 1;
        }
    }

    public class stProtectSeptNpcCmd : stSeptUserCmd
    {
        public byte isnpcdare;
        public stProtectSeptNpcCmd()
        {
            this.byParam = GlobalMembersSeptUserCmd.PROTECT_SEPT_NPC;
            this.isnpcdare = 0;
        }
    }

    public class stQuerySeptInteCmd : stSeptUserCmd
    {
        public byte type;
        public stQuerySeptInteCmd()
        {
            this.byParam = GlobalMembersSeptUserCmd.QUERY_SEPT_INTE;
            this.type = 0;
        }
    }

    /// <summary>
    /// pstrName is 33 bytes, one longer than the 32-byte names used elsewhere, and the same length
    /// as SeptGuardList.pstrName. Keep the two lengths in step when changing either.
    /// </summary>
    public class stRemoveNameSeptGuardCmd : stSeptUserCmd
    {
        public byte[] pstrName;
        public stRemoveNameSeptGuardCmd()
        {
            this.pstrName = new byte[0x21];
            this.byParam = GlobalMembersSeptUserCmd.REMOVE_NAME_SETP_GUARD_PARA;
        }
    }

    /// <summary>
    /// Header-only message; constructing it sets everything it carries.
    /// </summary>
    public class stReqSeptBuild : stSeptUserCmd
    {
        public stReqSeptBuild()
        {
            this.byParam = GlobalMembersSeptUserCmd.REQ_SEPT_BUILD;
        }
    }

    public class stReqSeptMapBuild : stSeptUserCmd
    {
        public stReqSeptMapBuild()
        {
            this.byParam = GlobalMembersSeptUserCmd.REQ_SEPT_MAP_BUILD;
        }
    }

    public class stReqSeptNameCmd : stSeptUserCmd
    {
        public uint dwSeptID;
        public stReqSeptNameCmd()
        {
            this.byParam = GlobalMembersSeptUserCmd.REQ_SEPT_NAME_PARA;
            this.dwSeptID = 0;
        }
    }

    /// <summary>
    /// num is a byte, so one request can count at most 255 sept ids. dwSeptID starts empty and num
    /// starts at 0, and a caller sets both together because nothing here links num to
    /// dwSeptID.Length.
    /// </summary>
    public class stReqSeptNameListCmd : stSeptUserCmd
    {
        public byte num;
        public uint[] dwSeptID;
        public stReqSeptNameListCmd()
        {
            this.dwSeptID = new uint[0];
            this.byParam = GlobalMembersSeptUserCmd.REQ_SEPT_NAME_LIST_PARA;
            this.num = 0;
        }
    }

    public class stReqSeptSort : stSeptUserCmd
    {
        public byte byType;
        public stReqSeptSort()
        {
            this.byParam = GlobalMembersSeptUserCmd.REQ_SEPT_SORT_PARA;
            this.byType = 0;
        }
    }

    public class stReqTankUserListCmd : stSeptUserCmd
    {
        public stReqTankUserListCmd()
        {
            this.byParam = GlobalMembersSeptUserCmd.REQ_TANK_USER_LIST;
        }
    }

    public class stRequestAbjurationSeptNpcSeptCmd : stSeptUserCmd
    {
        public stRequestAbjurationSeptNpcSeptCmd()
        {
            this.byParam = GlobalMembersSeptUserCmd.REQUEST_ABJURATION_SEPTNPC_PARA;
        }
    }

    public class stRequestJoinSeptCmd : stSeptUserCmd
    {
        public byte status;
        public byte[] name;
        public stRequestJoinSeptCmd()
        {
            this.name = new byte[0x20];
            this.byParam = GlobalMembersSeptUserCmd.REQUEST_JOIN_SEPT_PARA;
        }
    }

    public class stRequestNpcInfoSeptCmd : stSeptUserCmd
    {
        public stRequestNpcInfoSeptCmd()
        {
            this.byParam = GlobalMembersSeptUserCmd.REQUEST_NPCINFO_SEPT_PARA;
        }
    }

    public class stRequestSeptExpCmd : stSeptUserCmd
    {
        public stRequestSeptExpCmd()
        {
            this.byParam = GlobalMembersSeptUserCmd.REQUEST_SEPT_EXP_PARA;
        }
    }

    public class stRequestSeptNormalExpCmd : stSeptUserCmd
    {
        public stRequestSeptNormalExpCmd()
        {
            this.byParam = GlobalMembersSeptUserCmd.REQUEST_SEPT_NORMAL_EXP_PARA;
        }
    }

    /// <summary>
    /// buildNum is a byte count for buildList, which starts empty, so it can describe at most 255
    /// entries. passTime and fullTime are ushorts, capping each at 65535.
    /// </summary>
    public class stRetSeptBuild : stSeptUserCmd
    {
        public uint upBuildID;
        public ushort passTime;
        public ushort fullTime;
        public byte buildNum;
        public uint[] buildList;
        public stRetSeptBuild()
        {
            this.buildList = new uint[0];
            this.byParam = GlobalMembersSeptUserCmd.RET_SEPT_BUILD;
        }
    }

    /// <summary>
    /// A byte count with a byte array. size and list start at 0 and empty, and the caller keeps
    /// size equal to list.Length.
    /// </summary>
    public class stRetTankUserListCmd : stSeptUserCmd
    {
        public byte size;
        public byte[] list;
        public stRetTankUserListCmd()
        {
            this.list = new byte[0];
            this.byParam = GlobalMembersSeptUserCmd.RET_TANK_USER_LIST;
            this.size = 0;
        }
    }

    /// <summary>
    /// All four values start at 0; type is a single byte while the other three are 32-bit.
    /// </summary>
    public class stReturnSeptInteCmd : stSeptUserCmd
    {
        public uint inte;
        public uint maxkey;
        public uint key;
        public byte type;
        public stReturnSeptInteCmd()
        {
            this.byParam = GlobalMembersSeptUserCmd.RETURN_SEPT_INTE;
            this.inte = 0;
            this.maxkey = 0;
            this.key = 0;
            this.type = 0;
        }
    }

    /// <summary>
    /// Pairs a sept id with its 32-byte name; each entry of stRtnSeptNameListCmd.list holds the
    /// same id-plus-name shape.
    /// </summary>
    public class stRtnSeptNameCmd : stSeptUserCmd
    {
        public uint dwSeptID;
        public byte[] name;
        public stRtnSeptNameCmd()
        {
            this.name = new byte[0x20];
            this.byParam = GlobalMembersSeptUserCmd.RTN_SEPT_NAME_PARA;
            this.dwSeptID = 0;
        }
    }

    /// <summary>
    /// num is a byte, like stReqSeptNameListCmd.num, so list can be counted up to 255 entries. list
    /// starts empty and must be kept the same length as num by whoever fills it.
    /// </summary>
    public class stRtnSeptNameListCmd : stSeptUserCmd
    {
        public byte num;
        public SeptInfo[] list;
        public stRtnSeptNameListCmd()
        {
            this.list = new SeptInfo[0];
            this.byParam = GlobalMembersSeptUserCmd.RTN_SEPT_NAME_LIST_PARA;
            this.num = 0;
        }

        /// <summary>
        /// Each entry allocates its own 32-byte name buffer, so separately created entries never
        /// share storage.
        /// </summary>
        public class SeptInfo
        {
            public uint dwSeptID;
            public byte[] name;

            public SeptInfo()
            {
                this.name = new byte[0x20];
            }
        }
    }

    /// <summary>
    /// dwSize is a 32-bit count kept beside the data array, which starts empty. byType is not set
    /// here and keeps the default 0.
    /// </summary>
    public class stRtnSeptSort : stSeptUserCmd
    {
        public byte byType;
        public UInt32 dwSize;
        public stSeptSortInfo[] data;
        public stRtnSeptSort()
        {
            this.data = new stSeptSortInfo[0];
            this.byParam = GlobalMembersSeptUserCmd.RTN_SEPT_SORT_PARA;
            this.dwSize = 0;
        }
    }

    /// <summary>
    /// Carries a sept summary that only FromMessage fills: eighteen uint fields, one badge byte and
    /// nine fixed-size text buffers.
    /// </summary>
    public class stSeptBaseInfoCmd : stSeptUserCmd
    {
        public uint id;
        public uint dwMasterTempID;
        public uint dwSecMasterTempID;
        public uint elder_1_tmp_id;
        public uint elder_2_tmp_id;
        public byte badge;
        public uint dwRepute;
        public uint dwLevel;
        public uint dwBloom;
        public uint dwMoney;
        public uint maxMoney;
        public uint userNum;
        public uint maintainmoney;
        public uint fireManTempid;
        public uint codtime;
        public uint vote_endtime;
        public uint saffle_master_id;
        public uint resource;
        public uint septExtraNum;
        public byte[] septName;
        public byte[] master;
        public byte[] secMaster;
        public byte[] elder_1_name;
        public byte[] elder_2_name;
        public byte[] note;
        public byte[] announcement;
        public byte[] fileMan_name;
        public byte[] saffle_master_name;
        public stSeptBaseInfoCmd()
        {
            // Seven 32-byte name buffers and two 255-byte text buffers (note and announcement) are
            // allocated here, before FromMessage reads into them.
            this.fileMan_name = new byte[0x20];
            this.elder_1_name = new byte[0x20];
            this.elder_2_name = new byte[0x20];
            this.note = new byte[0xff];
            this.announcement = new byte[0xff];
            this.septName = new byte[0x20];
            this.master = new byte[0x20];
            this.secMaster = new byte[0x20];
            this.saffle_master_name = new byte[0x20];
            this.byParam = GlobalMembersSeptUserCmd.SEPT_BASE_INFO_PARA;
            this.id = 0;
            this.dwLevel = 0;
            this.userNum = 0;
            this.maxMoney = 0;
            this.badge = 0;
            this.maintainmoney = 0;
            this.fireManTempid = 0;
            this.codtime = 0;
            this.vote_endtime = 0;
            this.saffle_master_id = 0;
            this.resource = 0;
            this.septExtraNum = 0;
        }

        /// <summary>
        /// The read order is not the declaration order: header, five ids, seven buffers from
        /// septName to announcement, badge, eight uints up to fireManTempid, fileMan_name, three
        /// uints, saffle_master_name, then resource and septExtraNum. Moving any line shifts every
        /// field read after it.
        /// </summary>
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            this.id = message.ReadUInt32();
            this.dwMasterTempID = message.ReadUInt32();
            this.dwSecMasterTempID = message.ReadUInt32();
            this.elder_1_tmp_id = message.ReadUInt32();
            this.elder_2_tmp_id = message.ReadUInt32();
            // ReadBytes is given only the buffer, so the length set in the constructor is the only
            // size it has to go on. Changing one of those lengths changes how the rest of the
            // message lines up.
            message.ReadBytes(this.septName);
            message.ReadBytes(this.master);
            message.ReadBytes(this.secMaster);
            message.ReadBytes(this.elder_1_name);
            message.ReadBytes(this.elder_2_name);
            message.ReadBytes(this.note);
            message.ReadBytes(this.announcement);
            // badge is read between the text buffers and the numeric stats, not after the five ids
            // where it is declared.
            this.badge = message.ReadByte();
            this.dwRepute = message.ReadUInt32();
            this.dwLevel = message.ReadUInt32();
            this.dwBloom = message.ReadUInt32();
            this.dwMoney = message.ReadUInt32();
            this.maxMoney = message.ReadUInt32();
            this.userNum = message.ReadUInt32();
            this.maintainmoney = message.ReadUInt32();
            this.fireManTempid = message.ReadUInt32();
            message.ReadBytes(this.fileMan_name);
            // The three uints from codtime to saffle_master_id come after the fileMan_name buffer,
            // so they depend on that buffer's length as well.
            this.codtime = message.ReadUInt32();
            this.vote_endtime = message.ReadUInt32();
            this.saffle_master_id = message.ReadUInt32();
            message.ReadBytes(this.saffle_master_name);
            this.resource = message.ReadUInt32();
            this.septExtraNum = message.ReadUInt32();
        }
    }

    public class stSeptBuffCmd : stSeptUserCmd
    {
        public uint npc_id;
        public stSeptBuffCmd()
        {
            this.byParam = GlobalMembersSeptUserCmd.SEPT_BUFF;
            this.npc_id = 0;
        }
    }

    /// <summary>
    /// enter starts at 1 rather than 0, unlike most single-byte flags in this file.
    /// </summary>
    public class stSeptEnterMap : stSeptUserCmd
    {
        public byte enter;
        public byte[] name;
        public stSeptEnterMap()
        {
            this.name = new byte[0x20];
            this.byParam = GlobalMembersSeptUserCmd.SEPT_ENTER_MAP;
            this.enter = 1;
        }
    }

    /// <summary>
    /// text here is only 32 bytes, unlike the 256-byte text of stProtectSeptGuardCmd.
    /// </summary>
    public class stSeptGatherCmd : stSeptUserCmd
    {
        public byte type;
        public uint lasttime;
        public byte[] text;
        public stSeptGatherCmd()
        {
            this.text = new byte[0x20];
            this.byParam = GlobalMembersSeptUserCmd.SEPT_GATHER_PARA;
            this.lasttime = 0;
            this.type = 0;
        }
    }

    /// <summary>
    /// Both fields start at 0; retcode is a single byte beside the 32-bit dwGuardID.
    /// </summary>
    public class stSeptGuardVisitSeptCmd : stSeptUserCmd
    {
        public uint dwGuardID;
        public byte retcode;
        public stSeptGuardVisitSeptCmd()
        {
            this.byParam = GlobalMembersSeptUserCmd.SEPT_GUARD_VISIT_PARA;
            this.dwGuardID = 0;
            this.retcode = 0;
        }
    }

    public class stSeptJoinBoss : stSeptUserCmd
    {
        public stSeptJoinBoss()
        {
            this.byParam = GlobalMembersSeptUserCmd.SEPT_JOIN_BOSS;
        }
    }

    public class stSeptMemberLeaveSeptCmd : stSeptUserCmd
    {
        public stSeptMemberLeaveSeptCmd()
        {
            this.byParam = GlobalMembersSeptUserCmd.SEPTMEMBER_LEAVE_SEPT_PARA;
        }
    }

    /// <summary>
    /// One entry of stListSeptCmd.data: two 32-byte buffers, no numeric fields and no reader of its
    /// own.
    /// </summary>
    public class stSeptRecord
    {
        public byte[] septName;
        public byte[] master;

        public stSeptRecord()
        {
            this.septName = new byte[0x20];
            this.master = new byte[0x20];
        }
    }

    /// <summary>
    /// One member record, used for each roster entry of stAllSeptMemberCmd and for the single
    /// member of stBroadcastSeptMemberInfo. It does not derive from stSeptUserCmd, so it carries no
    /// header of its own.
    /// </summary>
    public class stSeptRember
    {
        public uint id;
        public byte homebase;
        public ushort level;
        public byte byOnline;
        public ushort occupation;
        public uint exploit;
        public uint contribute;
        public uint contribute_history;
        public uint contribute_money;
        public uint offline_time;
        public byte oldFriendLevel;
        public byte appType;
        public uint fightRank;
        public uint upperType;
        public uint septWarPoint;
        public uint fightPoint;
        public byte toapprentice;
        public byte[] memberName;
        public byte[] memberAliasName;
        public byte[] active_time;

        public stSeptRember()
        {
            this.memberName = new byte[0x20];
            this.memberAliasName = new byte[0x20];
            // active_time is only two bytes and is read as raw bytes, not as a number.
            this.active_time = new byte[2];
        }

        /// <summary>
        /// Reads no header, only the record body, in an order that differs from the declarations.
        /// The two name buffers come right after id, and active_time sits between offline_time and
        /// oldFriendLevel. Apart from the three buffers, the fixed-width reads total 49 bytes: ten
        /// uints (40), two ushorts (4) and five bytes (5).
        /// </summary>
        public void FromMessage(UMessage message)
        {
            this.id = message.ReadUInt32();
            message.ReadBytes(this.memberName);
            message.ReadBytes(this.memberAliasName);
            this.homebase = message.ReadByte();
            this.level = message.ReadUInt16();
            this.byOnline = message.ReadByte();
            this.occupation = message.ReadUInt16();
            this.exploit = message.ReadUInt32();
            this.contribute = message.ReadUInt32();
            this.contribute_history = message.ReadUInt32();
            this.contribute_money = message.ReadUInt32();
            this.offline_time = message.ReadUInt32();
            message.ReadBytes(this.active_time);
            this.oldFriendLevel = message.ReadByte();
            this.appType = message.ReadByte();
            this.fightRank = message.ReadUInt32();
            this.upperType = message.ReadUInt32();
            this.septWarPoint = message.ReadUInt32();
            this.fightPoint = message.ReadUInt32();
            this.toapprentice = message.ReadByte();
        }
    }

    /// <summary>
    /// One entry of stRtnSeptSort.data: four uints and a 32-byte name.
    /// </summary>
    public class stSeptSortInfo
    {
        public uint dwBloom;
        public uint dwOrder;
        public uint dwCountryID;
        public uint dwLevel;
        public byte[] septName;

        public stSeptSortInfo()
        {
            this.septName = new byte[0x20];
        }
    }

    public class stSeptStatusCheckCmd : stSeptUserCmd
    {
        public byte free;
        public stSeptStatusCheckCmd()
        {
            this.byParam = GlobalMembersSeptUserCmd.SEPT_STATUS_CHECK_PARA;
            this.free = 0;
        }
    }

    /// <summary>
    /// level is a 32-bit value and starts at 0.
    /// </summary>
    public class stSeptSummonBoss : stSeptUserCmd
    {
        public uint level;
        public stSeptSummonBoss()
        {
            this.byParam = GlobalMembersSeptUserCmd.SEPT_SUMMON_BOSS;
            this.level = 0;
        }
    }

    public class stSeptUpBuild : stSeptUserCmd
    {
        public uint npcTempID;
        public stSeptUpBuild()
        {
            this.byParam = GlobalMembersSeptUserCmd.SEPT_UP_BUILD;
            this.npcTempID = 0;
        }
    }

    /// <summary>
    /// Base of every message class in this file. Its constructor sets byCmd to the sept command
    /// code before the derived constructor body runs, and each derived constructor then sets
    /// byParam, so the two fields together select the message.
    /// </summary>
    public class stSeptUserCmd : stNullUserCmd
    {
        /// <summary>
        /// The buffers in this file are sized with literals, not with this constant, so changing it
        /// does not resize any of them.
        /// </summary>
        public const int MAX_NAMESIZE = DefineConstantsCommand.MAX_NAMESIZE;

        public stSeptUserCmd()
        {
            this.byCmd = GlobalMembersCommand.SEPT_USERCMD;
        }
    }

    /// <summary>
    /// One entry of stVoteListSeptCmd.data: a 16-bit vote count, two 32-byte names and a 255-byte
    /// note.
    /// </summary>
    public class stSeptVoteRecord
    {
        public ushort wdVoteNumber;
        public byte[] septName;
        public byte[] master;
        public byte[] note;

        public stSeptVoteRecord()
        {
            this.septName = new byte[0x20];
            this.master = new byte[0x20];
            this.note = new byte[0xff];
        }
    }

    public class stServerReturnSeptCheckCmd : stSeptUserCmd
    {
        public stServerReturnSeptCheckCmd()
        {
            this.byParam = GlobalMembersSeptUserCmd.SERVER_RETURN_SEPT_CREATE_FAILED;
        }
    }

    /// <summary>
    /// Same shape as stRetTankUserListCmd, a byte count plus a byte list, but under
    /// SET_TANK_USER_LIST. The caller keeps size equal to list.Length.
    /// </summary>
    public class stSetTankUserListCmd : stSeptUserCmd
    {
        public byte size;
        public byte[] list;
        public stSetTankUserListCmd()
        {
            this.list = new byte[0];
            this.byParam = GlobalMembersSeptUserCmd.SET_TANK_USER_LIST;
            this.size = 0;
        }
    }

    /// <summary>
    /// brick is 64-bit while repute is 32-bit. Only repute is set in the constructor; brick keeps
    /// the default 0.
    /// </summary>
    public class stUpdateSeptNormalCmd : stSeptUserCmd
    {
        public uint repute;
        public ulong brick;
        public stUpdateSeptNormalCmd()
        {
            this.byParam = GlobalMembersSeptUserCmd.UPDATE_SEPT_NORMAL;
            this.repute = 0;
        }
    }

    public class stVoteListSeptCmd : stSeptUserCmd
    {
        public uint dwSize;
        public byte flag;
        public byte[] septName;
        public stSeptVoteRecord[] data;
        public stVoteListSeptCmd()
        {
            this.data = new stSeptVoteRecord[0];
            this.septName = new byte[0x20];
            // The literal 13 equals VOTELIST_SEPT_PARA. dwSize and data start at 0 and empty, and
            // nothing here keeps them in step.
            this.byParam = 13;
            this.dwSize = 0;
        }
    }

    /// <summary>
    /// bySuccess is not set here and keeps the default 0.
    /// </summary>
    public class stVoteSeptCmd : stSeptUserCmd
    {
        public byte bySuccess;
        public byte[] septName;
        public stVoteSeptCmd()
        {
            this.septName = new byte[0x20];
            this.byParam = GlobalMembersSeptUserCmd.VOTE_SEPT_PARA;
        }
    }

    /// <summary>
    /// A plain record rather than a message: a state byte and a 33-byte name, the same length as
    /// stRemoveNameSeptGuardCmd.pstrName.
    /// </summary>
    public class SeptGuardList
    {
        public byte state;
        public byte[] pstrName = new byte[0x21];

        public SeptGuardList()
        {
            this.state = 0;
        }
    }
}
