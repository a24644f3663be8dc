/*
 * Declares public enums and no code that runs. Most number from 0 in declaration order, but
 * FIND_USER_TYPE and GiftBagRow start at 1, so their default value, 0, matches no named member.
 */
using UnityEngine;

namespace Assets.Scripts.Command
{
	/// <summary>
	/// EQUIP_PK_MAX is 6, one past the five members between NONE and MAX.
	/// </summary>
	public enum EQUIP_PK
	{
		EQUIP_PK_NONE,
		EQUIP_PK_PDAMAGE,
		EQUIP_PK_MDAMAGE,
		EQUIP_PK_PDEFENCE,
		EQUIP_PK_MDEFENCE,
		EQUIP_PK_HORSE,
		EQUIP_PK_MAX
	}

	public enum CountryDareDetailEvent
	{
		/// <summary>
		/// Invalid is set to 0 explicitly, and the remaining members follow as 1–8.
		/// </summary>
		kCountryDareDetailEvent_Invalid = 0,
		kCountryDareDetailEvent_Start,
		kCountryDareDetailEvent_Att_Guard1,
		kCountryDareDetailEvent_Att_Guard2,
		kCountryDareDetailEvent_Att_Captain1,
		kCountryDareDetailEvent_Att_General,
		kCountryDareDetailEvent_Def_Guard,
		kCountryDareDetailEvent_Def_Captain,
		kCountryDareDetailEvent_Def_General
	}

	public enum DareRecoreEnum
	{
		DARE_RECORD_RESULT,
		DARE_RECORD_STAT,
		DARE_RECORD_PLAN
	}

	public enum FIND_USER_TYPE
	{
		FIND_USER_TYPE_FRIEND = 1,
		FIND_USER_TYPE_USER
	}

	public enum FALSE_COUNTRY_STATUS
	{
		FALSE_REGISTER_COUNTRY,
		FALSE_LOGIN_COUNTRY
	}

	public enum CountryTMType
	{
		CountryTM_Zero,
		CountryTM_Destroyed,
		CountryTM_Junior,
		CountryTM_Superior,
		CountryTM_Holy,
		CountryTM_Super
	}

	public enum GiftBagRow
	{
		GiftBagRow1 = 1,
		GiftBagRow2,
		GiftBagRow3,
		GiftBagRow4,
		GiftBagRow5,
		GiftBagRow6
	}

	public enum FlowerSort
	{
		FlowerSort_today,
		FlowerSort_yesterday,
		FlowerSort_history
	}

	/// <summary>
	/// Twenty members in runs of five per prefix, each run in suffix order 1, 9, 99, 365, 999, so
	/// value = run × 5 + position. For example, FlowerType_White99 is 1 × 5 + 2 = 7.
	/// </summary>
	public enum FlowerType
	{
		FlowerType_Red1,
		FlowerType_Red9,
		FlowerType_Red99,
		FlowerType_Red365,
		FlowerType_Red999,
		FlowerType_White1,
		FlowerType_White9,
		FlowerType_White99,
		FlowerType_White365,
		FlowerType_White999,
		FlowerType_Blue1,
		FlowerType_Blue9,
		FlowerType_Blue99,
		FlowerType_Blue365,
		FlowerType_Blue999,
		FlowerType_7Color1,
		FlowerType_7Color9,
		FlowerType_7Color99,
		FlowerType_7Color365,
		FlowerType_7Color999
	}
}
