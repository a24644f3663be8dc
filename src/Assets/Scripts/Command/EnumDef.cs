/*
 * Declares int-backed enums for item types, pop effects, soul enhancement stats, states,
 * pre-registration results, pet types, smart modes and data types. None has methods or attributes.
 * A member without an initializer takes the previous value plus one, so each explicit value
 * restarts the count and can leave gaps. enumPopEffect and kEnhance_Soul each end in a NUM member
 * whose value equals the number of entries before it.
 */
namespace Assets.Scripts.Command
{
	/// <summary>
	/// Values are not contiguous. ItemType_GuardLost is 13 and ItemType_Resource is set to 16, so
	/// 14 and 15 have no name, and ItemType_Leechdom becomes 17. Inserting or moving a member that
	/// has no initializer shifts every implicit value after it, up to the next explicit one.
	/// </summary>
	public enum enumItemType
	{
		ItemType_None,
		ItemType_Sting,
		ItemType_Arrow,
		ItemType_Scrap,
		ItemType_Dew,
		ItemType_Charm,
		ItemType_Tool,
		ItemType_RecastStar,
		ItemType_BaseHome,
		ItemType_TreasureMap,
		ItemType_ResetSkilPoint,
		ItemType_TANKCANNON,
		ItemType_TANKARMOR,
		ItemType_GuardLost,
		ItemType_Resource = 16,
		ItemType_Leechdom,
		ItemType_Cartoon,
		ItemType_ChargeCartoon,
		ItemType_FightHorse = 22,
		ItemType_Pack,
		ItemType_Money,
		ItemType_Scroll,
		ItemType_LevelUp = 27,
		ItemType_Union = 29,
		ItemType_Tonic,
		ItemType_Gift,
		ItemType_Other,
		ItemType_MASK,
		ItemType_Quest,
		/// <summary>
		/// The explicit 35 equals what this member would get anyway after ItemType_Quest at 34.
		/// </summary>
		ItemType_HORSE = 35,
		/// <summary>
		/// ItemType_SOULSTONE (37) and ItemType_SoulStone (134) are distinct members whose names
		/// differ only in letter case. The same holds for ItemType_QIANG (315) and ItemType_Qiang
		/// (1013).
		/// </summary>
		ItemType_SOULSTONE = 37,
		ItemType_Wedding,
		ItemType_Change = 41,
		ItemType_SkillUp = 44,
		ItemType_PackHide,
		ItemType_ClearPoint,
		ItemType_Repair,
		ItemType_GeniusSkillBookPage = 49,
		ItemType_ExSkillUp,
		ItemType_DoubleExp = 52,
		ItemType_Honor,
		ItemType_TONG,
		ItemType_FAMILY,
		ItemType_OnUse,
		ItemType_ZhenSkillUp,
		ItemType_FillHP,
		ItemType_ClearPoint2,
		ItemType_UseSkill,
		ItemType_FillMP = 62,
		ItemType_FireWorks,
		ItemType_KING = 65,
		ItemType_Exp,
		ItemType_Exp1,
		ItemType_Exp2,
		ItemType_Exp3,
		ItemType_CanNotDestroy,
		ItemType_BicycleItem,
		ItemType_HomePetFood,
		ItemType_GiftBag,
		ItemType_New_OneTwoFiveExp,
		ItemType_New_OneFiveExp,
		ItemType_New_OneSevenFiveExp,
		ItemType_immortalmedicines,
		ItemType_NEW_TWOEXP,
		ItemType_SeaWarItem,
		ItemType_YiJianHuanZhuang = 82,
		ItemType_UseObjectOnNPC,
		ItemType_TransformObject = 86,
		ItemType_SwimObj,
		ItemType_FlyObj,
		ItemType_SkillCardMySelf,
		ItemType_SkillCardObject,
		ItemType_HechenJew,
		ItemType_SpriteEgg,
		ItemType_InfSpriteEgg,
		ItemType_SpriteHuanTong,
		ItemType_CatchMonster,
		ItemType_SpriteStone = 97,
		ItemType_CountrysideFruit,
		ItemType_Furniture,
		ItemType_FellBody = 101,
		ItemType_MetalBody,
		ItemType_Blade,
		ItemType_Bow,
		ItemType_Staff,
		ItemType_Zither,
		ItemType_Stick,
		ItemType_Sword,
		ItemType_Qun,
		ItemType_Fan,
		ItemType_Lute,
		ItemType_Flute,
		ItemType_Shield,
		ItemType_Quiver,
		ItemType_Ball,
		ItemType_Bottle,
		ItemType_Lens,
		ItemType_Helm,
		ItemType_Caestus,
		ItemType_Cuff,
		ItemType_Shoes,
		ItemType_Necklace,
		ItemType_Fing,
		ItemType_Jade,
		ItemType_FashionBody,
		ItemType_GiftBox,
		ItemType_GiftBox_Key,
		ItemType_Add_Exploit,
		ItemType_TankObject,
		ItemType_Flower,
		ItemType_BMW,
		ItemType_TankEquip,
		ItemType_BodyCard,
		ItemType_SoulStone,
		ItemType_QuMoFu,
		ItemType_HorseObjet,
		ItemType_HorseSTone,
		ItemType_TankArm,
		ItemType_HorseFashion = 140,
		ItemType_HorseMaTiTie,
		ItemType_HorseMaJiangSheng,
		ItemType_HorseHuMaJia,
		ItemType_HorseMaDeng,
		ItemType_HorseMaAn,
		ItemType_MantleNormal,
		ItemType_MantleHigh,
		ItemType_WarSoul,
		ItemType_Win = 150,
		ItemType_Bonfire,
		ItemType_ChangeFace = 155,
		ItemType_SpObj_Face = 160,
		ItemType_SpObj_Neck,
		ItemType_SpObj_Body,
		ItemType_SpObj_Hand,
		ItemType_SpObj_Foot,
		ItemType_SpObj_Hufu,
		ItemType_AntiquityStone_2 = 204,
		ItemType_AntiquityStone_3,
		ItemType_Liaozhai,
		ItemType_Fangqi,
		ItemType_HomeTroubleMaker,
		ItemType_VirtualObj,
		ItemType_HappyMatch,
		ItemType_SIBLING,
		ItemType_HomeFruit,
		ItemType_MountsEmbryo,
		ItemType_MountsCatcher,
		ItemType_MountsPrac,
		ItemType_MountsStone,
		ItemType_GodStone,
		ItemType_ServerBottle,
		ItemType_SpecailSkillBook,
		ItemType_Mantle_Limit,
		ItemType_Conqueror,
		ItemType_SeptAlchemy,
		ItemType_SeptAlchemyMaterial,
		ItemType_SeptAlchemyExp,
		ItemType_TankFashion,
		ItemType_SkySoulEquip,
		ItemType_QiLinStone,
		ItemType_AddDamage = 229,
		ItemType_ZT2MemoryCard = 299,
		ItemType_HeroCard,
		ItemType_Halberd_Male,
		ItemType_Ring_Male,
		ItemType_Halberd_Female,
		ItemType_Ring_Female,
		ItemType_Halberd_Assistant,
		ItemType_Ring_Assistant,
		ItemType_NEIGONG,
		ItemType_WING = 309,
		ItemType_PAO = 314,
		ItemType_QIANG,
		ItemType_LIU,
		ItemType_SkillObject,
		ItemType_Shenmazhixin,
		ItemType_BeastSoul,
		ItemType_ForeverWing,
		ItemType_ShenmaFashion,
		ItemType_BigSword,
		ItemType_Bijia,
		ItemType_GodEquip,
		ItemType_BigSwordF = 326,
		ItemType_LevelPkAward,
		ItemType_JunShenSkillBook,
		ItemType_BookSkill,
		/// <summary>
		/// The numbering jumps here from ItemType_BookSkill at 329 to 1001, and the members below
		/// run in order up to ItemType_Jian at 1015.
		/// </summary>
		ItemType_MagicCloth = 1001,
		ItemType_PhysicCloth,
		ItemType_HelMet,
		ItemType_JianJia,
		ItemType_ShouWan,
		ItemType_ShouTao,
		ItemType_YaoDai,
		ItemType_XieZi,
		ItemType_XiangLian,
		ItemType_JieZhi,
		ItemType_ShiPing,
		ItemType_Dao,
		ItemType_Qiang,
		ItemType_Gong,
		ItemType_Jian
	}

	public enum enumPopEffect
	{
		POP_HP,
		POP_MP,
		POP_SHOWHPMP,
		/// <summary>
		/// POP_NUM is set to 3, the count of the three members above it (0 to 2), so the
		/// initializer matches the implicit value.
		/// </summary>
		POP_NUM = 3
	}

	public enum kEnhance_Soul
	{
		kEnhance_Soul_HP,
		kEnhance_Soul_PDam,
		kEnhance_Soul_MDam,
		kEnhance_Soul_PDef,
		kEnhance_Soul_MDef,
		/// <summary>
		/// kEnhance_Soul_NUM takes 5 implicitly, the count of the five stats above it.
		/// </summary>
		kEnhance_Soul_NUM
	}

	public enum kState
	{
		/// <summary>
		/// Numbering starts at 1, so default(kState), which is 0, has no name.
		/// </summary>
		kState_JIHUOGONGXUNDUIHUAN = 1,
		kState_ENABLE_SOUL_SKILL
	}

	public enum kUserPreReg
	{
		/// <summary>
		/// kUserPreRegOk is 0, which is also the default value of any kUserPreReg field.
		/// </summary>
		kUserPreRegOk,
		kUserPreRegFailCountryFull,
		kUserPreRegFailAllFull,
		kUserPreRegLoginFail
	}

	public enum petType
	{
		PET_TYPE_NOTPET,
		PET_TYPE_RIDE,
		PET_TYPE_PET,
		PET_TYPE_SUMMON,
		PET_TYPE_TOTEM,
		PET_TYPE_GUARDNPC,
		PET_TYPE_SEMI,
		PET_TYPE_CARTOON,
		PET_TYPE_MIRROR,
		PET_TYPE_TOWER_ATT,
		PET_TYPE_TOWER_DEF,
		PET_TYPE_BOMB,
		PET_TYPE_SPRITENPC,
		PET_TYPE_BAND_ATT,
		/// <summary>
		/// PET_TYPE_MAX is 14, one past PET_TYPE_BAND_ATT. Cmd.petType uses the same names and
		/// numbers up to 13 but gives 14 to PET_TYPE_BAND_SHAPE, so an integer cast between the two
		/// enums maps this MAX onto that member.
		/// </summary>
		PET_TYPE_MAX
	}

	public enum smartType
	{
		SMART_NOT,
		SMART_NORMAL
	}

	public enum zDataType
	{
		DEFAULT_DATA_TYPE,
		EQUIP_DATA_TYPE,
		SKILL_DATA_TYPE
	}
}
