using System;
using FNameString = System.String;

public enum enumMapDirection
{
	/// <summary>
	/// Init 0 comes before North 1; enumMapDirectionMax is 5.
	/// </summary>
	enumMapDirectionInit = 0,
	enumMapDirectionNorth = 1,
	enumMapDirectionWest,
	enumMapDirectionSouth,
	enumMapDirectionEast,
	enumMapDirectionMax	
};
public enum enumMapIdInterval
{
    /// <summary>
    /// The normal, FUBEN and relation ranges follow one another without overlap.
    /// </summary>
    MII_NORMAL_BEGIN = 1,
    MII_NORMAL_END = 1000,
    MII_FUBEN_BEGIN = 1001,
    MII_FUBEN_END = 2000,
    MII_RELATION_BEGIN = 2001,
    MII_RELATION_END = 2500,
}
public enum enumMapDataType
{//怪物	人物	地物	物品	pet	pk	坦克
	/// <summary>
	/// Values run from NPC 0 to POINT 9, and there is no count entry.
	/// </summary>
	MAPDATATYPE_NPC = 0,
	MAPDATATYPE_USER,
	MAPDATATYPE_FACE,
	MAPDATATYPE_ITEM,
	MAPDATATYPE_PET,
	MAPDATATYPE_PKGAME,
	MAPDATATYPE_TANK,
	MAPDATATYPE_SPRITE,
	MAPDATATYPE_MIRROR,
    MAPDATATYPE_POINT,
};

public enum enumMapState
{
    enumMapState_Null,			  //没有状态
    enumMapState_Construct,		  //构建状态
    enumMapStateMax
};

// <enumModelState>
public enum enumModelState
{
    /// <summary>
    /// eModel_War is 3 and eModel_Max is 4.
    /// </summary>
    eModel_Null	=	0,					// 未知模式
    eModel_Life	=	1,					// 生活模式
    eModel_Normal	=	2,				// 平和模式
    eModel_War,		                    // 战斗模式
    eModel_Max
};

public enum enumRoleSel
{
    
	/// <summary>
	/// The two picks are 0 and 1; 2 means nothing is selected.
	/// </summary>
	eRoleSel_ONE             =	0,		//选择第一个人
	eRoleSel_TWO             =  1,		//选择第二个人
	eRoleSel_NULL            =  2,      //都没选
};
