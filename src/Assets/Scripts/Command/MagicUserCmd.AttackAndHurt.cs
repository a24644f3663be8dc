/*
 * Holds the magic-family attack and hurt commands as field sets with constructor defaults. None of
 * these classes overrides ToMessage or FromMessage in this file, so the inherited message methods
 * apply to them. The return attack command repeats most send-attack fields and adds coldtime, but
 * drops fields such as dwThisID, magicX/magicY and parentSkillID. Hurt commands carry a count plus
 * an array of per-target records, and whoever fills the array must set that count. Two
 * constructors set byParam with literals (66 and 67), while the rest use GlobalMembersMagicUserCmd
 * constants.
 */
using UnityEngine;
using Net;



namespace Assets.Scripts.Command
{
    public class stSendAttackMagicUserCmd : stMagicUserCmd
    {

        public stSendAttackMagicUserCmd()
        {
            dwAttackID = 0;
            dwTargetID = 0;
            attackType = 0;
            targetType = 0;
            swMagicSID = 0;
            dwMagicID = 0;
            swFirstSID = 0;
            xDes = 0;
            yDes = 0;
            xSrc = 0;
            ySrc = 0;
            direction = 0;
            skill = 0;
            dwThisID = 0;
            // attackSpeed defaults to 1.0f rather than zero, the same default
            // stReturnAttackMagicUserCmd uses.
            attackSpeed = 1.0f;
            accLevel = 0;
            reflex = 0;
            reflexSkillLevel = 0;
            magicX = 0;
            magicY = 0;
            userid = 0;
            // magicSeed starts at -1, not 0; both attack commands share this default.
            magicSeed = -1;
            isMagicItem = 0;
            itemThisID = 0;
            parentSkillID = 0;
            // Literal byParam 66, while stReturnAttackMagicUserCmd uses 67.
            byParam = 66;
        }

        public uint dwAttackID; // 0:NPC型 非0:直接技能型
        public uint dwTargetID; // NPC攻击时，对象的ID;技能攻击时无效
        public ushort attackType;
        public ushort targetType;
        /// <summary>
        /// The SIDs are signed 64-bit while dwMagicID is 32-bit, and stReturnAttackMagicUserCmd
        /// uses the same widths for the same names.
        /// </summary>
        public long swMagicSID; // ID
        public uint dwMagicID; // ID	
        public long swFirstSID; // 如果返回给客户端一个技能型魔法攻击命令，里面的这个字段
        public float xDes; // 目的坐标
        public float yDes; // 目的坐标
        public float xSrc;
        public float ySrc;
        public ushort direction;
        public ushort skill; // t_Skill
        public uint dwThisID; // 记录法宝id
        public float attackSpeed;

        // 在客户端临时使用的数据
        public byte accLevel;
        public byte reflex; //是否可折射
        public byte reflexSkillLevel;
        public ushort magicX;	//技能的目标坐标
        public ushort magicY;
        public uint userid;	//谁攻击的   便于查找人物
        public int magicSeed;
        public byte isMagicItem;
        public uint itemThisID;
        public uint parentSkillID;
    }//stSendAttackMagicUserCmd;

    public class stReturnAttackMagicUserCmd : stMagicUserCmd
    {

        public stReturnAttackMagicUserCmd()
        {
            dwAttackID = 0;
            dwTargetID = 0;
            attackType = 0;
            targetType = 0;
            swMagicSID = 0;
            dwMagicID = 0;
            swFirstSID = 0;
            xDes = 0;
            yDes = 0;
            xSrc = 0;
            ySrc = 0;
            direction = 0;
            skill = 0;
            attackSpeed = 1.0f;
            accLevel = 0;
            // coldtime exists only on the return command, so nothing on the send side can supply
            // it.
            coldtime = 0;
            reflex = 0;
            userid = 0;
            magicSeed = -1;
            byParam = 67;
        }

        public uint dwAttackID;
        public uint dwTargetID;
        public ushort attackType;
        public ushort targetType;
        public long swMagicSID;
        public uint dwMagicID;
        public long swFirstSID;
        public float xDes;
        public float yDes;
        public float xSrc;
        public float ySrc;
        public ushort direction;
        public ushort skill;
        public float attackSpeed;
        public byte accLevel;//技能熟练度等级	0~1级；1~2级；2~3级； 3级以上
        public uint coldtime;//冷却时间
        public byte reflex; //是否可折射
        public uint userid;	//谁攻击的   便于查找人物
        public int magicSeed;
    }//stReturnAttackMagicUserCmd;

    /// <summary>
    /// One target's entry in stSendHurtUserCmd.hurtInfo. gateTimestamp is not set in the
    /// constructor and keeps the ulong default of 0.
    /// </summary>
    public class stSendHurtInfo
    {
        public stSendHurtInfo()
        {
            dwAttackID = 0;
            swMagicSID = 0;
            dwMagicID = 0;
            dwTargetID = 0;
            attackType = 0;
            targetType = 0;
            magicX = 0;
            magicY = 0;
            magicItemX = 0;
            magicItemY = 0;
            swMagicFirstID = 0;
        }

        public uint dwAttackID; // 0:NPC型 非0:直接技能型
        public long swMagicSID; // ID
        public uint dwMagicID; // ID		
        public uint dwTargetID; // 目标ID
        public ushort attackType; // 给客户端看的攻击者类型
        public ushort targetType; // 给客户端看的受击者类型
        public ushort magicX;	//技能的目标坐标
        public ushort magicY;
        public ushort magicItemX;
        public ushort magicItemY;
        public long swMagicFirstID; // ID	
        public ulong gateTimestamp; // 魔法伤害时间戳
    }//stSendHurtInfo;


    public class stSendHurtUserCmd : stMagicUserCmd
    {
        //上面是上传包，下面是返回包

        public stSendHurtUserCmd()
        {
            byParam = GlobalMembersMagicUserCmd.SEND_HURT_USERCMD_C;
            num = 0;
        }

        /// <summary>
        /// num is a separate field from hurtInfo.Length. Both start at zero, and replacing hurtInfo
        /// with three entries means num must become 3.
        /// </summary>
        public ushort num;
        public stSendHurtInfo[] hurtInfo = new stSendHurtInfo[0];	//动态长度编号根据实际情况修改num的值为新数量,original size:0
    }//stSendHurtUserCmd;

    /// <summary>
    /// Per-target result record for stReturnHurtUserCmd, with byte flags instead of bools.
    /// </summary>
    public class stReturnHurtInfo
    {
        public stReturnHurtInfo()
        {
            dwAttackID = 0;
            dwTargetID = 0;
            attackType = 0;
            targetType = 0;
            dwMagicID = 0;
            sqMagicSID = 0;
            bValid = 0;
            disappear = 0;
            // This defaults to 1 while every other flag here defaults to 0, so a fresh record
            // reads as "may continue" until it is set to 0.
            continueReleaseMagic = 1;
            notPlayBeHit = 0;
        }
        public uint dwAttackID;	// 0:NPC型 非0:直接技能型
        public uint dwTargetID; // 目标对象ID
        public ushort attackType;
        public ushort targetType;
        public uint dwMagicID; // ID
        public long sqMagicSID;
        public byte bValid;	//是否发生伤害
        public byte disappear; //是否消失
        public byte continueReleaseMagic; //是否可以继续释放技能
        public byte notPlayBeHit; //是否需要播发受击动作
    }//stReturnHurtInfo;

    public class stReturnHurtUserCmd : stMagicUserCmd
    {

        public stReturnHurtUserCmd()
        {
            byParam = GlobalMembersMagicUserCmd.RETURN_HURT_USERCMD_S;
            num = 0;
        }

        /// <summary>
        /// Same count-and-array rule as stSendHurtUserCmd: num starts at 0 with an empty hurtInfo
        /// and must change with it.
        /// </summary>
        public ushort num;	//动态长度编号根据实际情况修改num的值为新数量,original size:0
        public stReturnHurtInfo[] hurtInfo = new stReturnHurtInfo[0];
    }//stReturnHurtUserCmd;

    public class stPhotosphereHitUserCmd : stMagicUserCmd
    {
        //UI通知客户端技能发生器成功后，UI通知服务器端技能消失失败
        //UI通知服务器端技能发生器"陷阱"触发

        public stPhotosphereHitUserCmd()
        {
            byParam = GlobalMembersMagicUserCmd.PHOTOSPHERE_HIT_USERCMD_S;
            type = 0;
            id = 0;
            magic_id = 0;
            value = 0;
        }

        // 0 - 发生器生成失败
        // 1 - 陷阱触发
        public byte type;

        // id 非零表示此id的npc需要判断
        public uint id;
        //发生器或陷阱的临时id
        public long magic_id;
        ////id非零，value表示此id的npc，是否与发生器崩溃
        //value 为零，id为零，表示发生器播放特效完成。
        //value 为零，id非零，表示陷阱播放特效完成。
        public uint value;
    }//stPhotosphereHitUserCmd;

    public class stTeleportSkillUserCmd : stMagicUserCmd
    {
        ////瞬移技能，占位通知客户端该怎么走
        public stTeleportSkillUserCmd()
        {
            byParam = GlobalMembersMagicUserCmd.TELEPORT_SKILL_CMD_PARA_S;
            firstid = 0;
            ssid = 0;
            pk = 0;
            type = 0;
        }
        /// <summary>
        /// firstid and ssid use signed 64-bit like the SIDs of the attack commands.
        /// </summary>
        public long firstid;
        public long ssid;
        public uint pk;
        public byte type;
    }//stTeleportSkillUserCmd;

    public class stInterruptSkillMagicUserCmd : stMagicUserCmd
    {
        public stInterruptSkillMagicUserCmd()
        {
            byParam = GlobalMembersMagicUserCmd.INTERRUPT_SKILL_MAGIC_USERCMD_S;
            tempid = 0;
            type = 0;
            qwMagicSID = 0;
        }

        /// <summary>
        /// qwMagicSID is unsigned 64-bit, unlike the signed long SIDs elsewhere in this file, so
        /// moving a value between them needs an explicit cast.
        /// </summary>
        public uint tempid;
        public ushort type;		//  0 - 表示被选中
        public ulong qwMagicSID;
    }//stInterruptSkillMagicUserCmd;

    internal sealed class DefineConstantsMagicUserCmd
    {
        public const int NUM_JUNSHENDAN_GRID = 6;
    }//DefineConstantsMagicUserCmd;
}
