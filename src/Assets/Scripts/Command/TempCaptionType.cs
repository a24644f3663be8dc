/*
 * Declares TempCaptionType, which gives names to integer caption type codes from 23 to 286.
 * Declaration order does not follow numeric order, and many numbers in that range have no name, so
 * an int cast to this enum can hold a value that no member names.
 */
using UnityEngine;

namespace Assets.Scripts.Command
{
    /// <summary>
    /// The underlying type is int by default. Casting any int to this type succeeds whether or not
    /// a member has that value, and default(TempCaptionType) is 0, which has no name here.
    /// </summary>
    public enum TempCaptionType
    {
        /// <summary>
        /// This explicit 23 sets the start of the implicit run. LevelDegreeCaptionType becomes 24
        /// and GraceCaptionType becomes 25.
        /// </summary>
        XKDCaptionType = 23,
        LevelDegreeCaptionType,
        GraceCaptionType,
        /// <summary>
        /// The explicit 26 carries on directly after the implicit 25, so there is no gap and no
        /// duplicate at this point.
        /// </summary>
        kCaptionType_ShenLongTanYun = 26,
        SeptFireMenCaption = 27,
        CountrySideWorldCaptionType = 28,
        CountrySideCountryCaptionType = 29,
        CountrySideMapCaptionType = 30,
        NeutralHeroCaptionType = 31,
        TempCaptionType_YesterdayXLQY = 32,
        TempCaptionType_HistoryXLQY = 33,
        TempCaptionType_CountrySideHero = 34,
        TempCaptionType_SiblingCaption = 35,
        TempCaptionType_LianZhanWang = 36,//连胜王
        TempCaptionType_ZhanShen = 37,
        kCaptionType_ShiGuan = 38,
        /// <summary>
        /// Value 39 is skipped. No member has that value.
        /// </summary>
        kCaptionOpenLimitLevelup = 40,

        kCaptionLuanWuPkTop1 = 41,
        kCaptionTGY = 42,
        kCaptionHolyLand = 43,

        TempCaptionType_WorldManOftheTime = 44,
        TempCaptionType_CountryManOftheTime = 45,
        kCaptionPROFSORT = 46,
        kCaptionShiGuanTop1 = 47,

        kCaptionWorldHomeSortLevel = 48,          // 旧的上世界豪宅评分重置(8.0)
        kCaptionCountryHomeSortLevel = 49,        // 旧的国家豪宅评分重置(8.0)
        kCaptionWorldHomeSortMoney = 50,          // 上世界豪宅评分-品质币数
        kCaptionCountryHomeSortMoney = 51,        // 国家豪宅评分-品质币数
        kCaptionWorldHomeSortPrice = 52,          // 上世界豪宅评分-古币价格
        kCaptionCountryHomeSortPrice = 53,        // 国家豪宅评分-古币价格
        kCaptionWorldHomeSortBeauty = 54,         // 上世界豪宅评分-美观度
        kCaptionCountryHomeSortBeauty = 55,      // 国家豪宅评分-美观度  
        kCaptionWorldHomeSortTemplate = 56,       // 上世界豪宅评分-模板套数
        kCaptionCountryHomeSortTemplate = 57,    // 国家豪宅评分-模板套数
        kCaptionHomeSortMax = 58,                // 默认取 0 VIP 头衔

        /// <summary>
        /// Values 59 to 65 are unnamed, so this member jumps from the 58 above to 66.
        /// </summary>
        kContinueKillEnder = 66,
        kSeptSaffleMasterCaption = 67,
        TempCaptionType_WorldDiamond = 68,

        kCommanderStyle = 69, // 神武

        kCaptionSeptRespect = 70,  // 门派崇拜

        kCaptionLuanWuPkTeamTop1 = 71,  // 骑索竞技

        kCaptionLostBack = 72, // 无CA，换地图贴图
        kCaptionLostBackVIP = 73,  // 无CA，  压根没头衔

        kCaptionSeptRankNo1 = 74,                  //" 10级门派"
        kCaptionSeptRankNo4 = 75,                  //" 6级门派"
        kCaptionSeptRankCountryNo1 = 76,           //" 10级国家"
        kCaptionSeptRankCountryNo4 = 77,           //" 6级国家"

        kCaptionZonePkSingleTop1 = 78,            //跨服斗个人第一名
        kCaptionZonePkTeam = 79,                  //跨服斗组队第一名
        kCaptionZonePkAllZoneTop1 = 80,           //跨服王者赛服第一名
        kCaptionZonePkAllZoneTop2 = 81,           //跨服王者赛服第二名
        kCaptionZonePkAllZoneTop8 = 82,           //八强
        kCaptionZonePkAllZoneTop16 = 83,          //16强

        kCaptionZoneMasterRace_KuangBao = 84,
        kCaptionZoneMasterRace_ShouHu = 85,
        kCaptionZoneMasterRace_SheJi = 86,
        kCaptionZoneMasterRace_BuLie = 87,
        kCaptionZoneMasterRace_HuoYan = 88,
        kCaptionZoneMasterRace_LieDian = 89,
        kCaptionZoneMasterRace_XianYin = 90,
        kCaptionZoneMasterRace_MoYin = 91,
        kCaptionZoneMasterRace_ZiRan = 92,
        kCaptionZoneMasterRace_HuiMie = 93,
        kCaptionZoneMasterRace_XiuLuo = 94,
        kCaptionZoneMasterRace_XiaoYao = 95,
        kCaptionZoneMasterRace_CiSha = 96,
        kCaptionZoneMasterRace_XunShou = 97,
        kCaptionZoneMasterRace_BingShuang = 98,
        kCaptionZoneMasterRace_FengBao = 99,
        kCaptionZoneMasterRace_YiShu = 100,
        kCaptionZoneMasterRace_WuShu = 101,
        kCaptionZoneMasterRace_TianShen = 102,
        kCaptionZoneMasterRace_WangLing = 103,

        kCaptionSWWC_NO1 = 104,
        kCaptionCountryWar_DuWei = 105,

        kCaptionZonePkSingleReversalTop1 = 106,            //跨服斗逆袭赛个人第一名
        kCaptionZonePkSingleReversalTop2 = 107,            //跨服斗逆袭赛个人第2名-4名
        kCaptionZonePkSingleReversalTop3 = 108,            //跨服斗逆袭赛个人第5-16名

        /// <summary>
        /// This member and kCaption_BigCaption_End mark the ends of the range 110 to 130. No member
        /// holds 111 to 129, so a value cast into that range prints as a bare number with ToString.
        /// </summary>
        kCaption_BigCaption_Start = 110,
        kCaption_BigCaption_End = 130,

        /// <summary>
        /// Values 131 to 149 are unnamed.
        /// </summary>
        kCaptionGenGeZou     = 150,
        kCaptionChiHeBuChou  = 151,
        kCaptionShunwozheguai= 152,
        kCaptionNiwozheshuai = 153,
        kCaptionQinqishuhuabuhui = 154,
        
        
        /// <summary>
        /// Values 155 to 200 are unnamed, so this group starts at 201.
        /// </summary>
        kCaptionShenxianjuanlv = 201,
        kCaptionShendiaoxialv = 202,
        kCaptionZhugongwang = 203,
        kCaptionMingjiang = 204,
        kCaptionMorizhiyuebaishoubuli = 205,
        kCaptionMostPowerfulCom = 206,
        kCaptionZonePkFlowerHero = 207,

        kCaption360tequanyonghu = 208,
        kCaptionMostLegendCom = 209,
        kCaptionMostPassionCom = 210,
        kCaptionMostWorstCom       = 211,
        kCaptionDuDuVoice          = 212,
        kCaptionOldFriend          = 213,
        kCaptionDragon1            = 214,
        kCaptionDragon2            = 215,//龙王传说
        kCaptionGloryLight         = 216,//光辉一刻
        kCaptionShakeSquare        = 217,
        kCaptionDragonSoldier      = 218,
        /// <summary>
        /// This member is declared here but holds 260, so by value it sits between
        /// kCaptionSprite35106 (259) and kCaptionScrollWeiFuJiuZhou (261).
        /// </summary>
        kCaptionScrollJueDingGaoShou = 260,//决定胜负
        /// <summary>
        /// Value 219 is skipped at this point and is given later to kCaptionJueDingGaoShou.
        /// </summary>
        kCaptionWorldNo1Com          = 220,//全服第一
        kCaptionZdjsCom              = 221,//最动作射手
        kCaptionHotBloodCom          = 222,//热血沸腾
        kCaptionZhtxCom              = 223,//真会挑选
        kCaptionWhiteTreasureKing    = 224,//白金之王
        kCaptionHotTreasureMan       = 225,//炒宝惊人
        kCaptionMoonQueen            = 226,//月亮女神
        kCaptionFlowerSortColor7No1  = 237,//七色花店
        kCaptionFlowerSortColor7SeptBaby = 238,//七色花宝宝
        /// <summary>
        /// At 285 this is the largest member value, even though lower values are declared after it.
        /// </summary>
        kCaptionNewDragon2           = 285, //龙王传说

        /// <summary>
        /// At 255 this member lies between 238 and 256. It is an ordinary member, not the default
        /// value, which is 0.
        /// </summary>
        kCaption_None=255,

        //------------官员系列-----------//
        kCaption_YuLinJun           = 256,//羽林军

        /// <summary>
        /// These three members take 257 to 259 and directly follow kCaption_YuLinJun at 256.
        /// </summary>
        kCaptionSprite35104         = 257,//锦鲤挽上运
        kCaptionSprite35105         = 258,//企鹅叹仙服
        kCaptionSprite35106         = 259,//如来通财运

        kCaptionScrollWeiFuJiuZhou = 261,//威服九洲
        kCaptionScrollMingDongTianXia = 262,//名动天下
        kCaptionScrollShengZhenHuanYu = 263,//圣震寰宇
        kCaptionScrollFistKing        =264, //武道霸主
        kCaptionScrollBestShooter     = 265, //最佳射手
        kCaptionScrollSuperShooter     = 266,//神箭空弦
        kCaptionScrollYiDaiZongShi = 267,//一代宗师
        kCaptionScrollShiWaiGaoRen = 268,//世外高人
        kCaptionScrollWuLinZhiZun = 269,//武林至尊
        kCaptionScrollXiaZhiDaZhe = 270,//侠之大者
        kCaptionScrollJiangHuMingShi = 271,//江湖名士

        //活动用
        kCaptionFootballBaby   = 273,  //冰雪战士
        /// <summary>
        /// Value 272 has no member. The group from kCaptionFootballBaby at 273 runs through 284
        /// with no gaps.
        /// </summary>
        kCaptionFightPointSuit5   = 274,  //火力全开
        kCaptionFightPointSuit6   = 275, //勇往直前
        kCaptionFightPointSuit7   = 276,  //守护家园
        kCaptionFightPointSuit8   = 277,  //孔雀佳人
        kCaptionFightPointSuit9   = 278,  //乐达仙云
        kCaptionFightPointSuit10  = 279,  //骑神
        kCaptionFightPointSuit11  = 280,  //破晓
        kCaptionFightPointSuit12  = 281,  //点将
        kCaptionFightPointSuit13  = 282,  //兽将
        kCaptionFightPointSuit14  = 283,  //鬼将
        kCaptionFightPointSuit15  = 284,  //火力全开2
        /// <summary>
        /// These members, 219 and 227 to 236, fill gaps in the 2xx block declared above. A new
        /// explicit value has to be checked against both places to avoid a duplicate.
        /// </summary>
        kCaptionJueDingGaoShou= 219,//决定高手
        kCaptionJueDingGaoShouNew = 231,//决定高手new
        kCaptionWeiFuJiuZhou =  232,//威服九洲
        kCaptionMingDongTianXia = 233,//名动天下
        kCaptionShengZhenHuanYu = 234,//圣震寰宇
        kCaptionTianGang = 235,//天罡，皇城对决死斗第一
        kCaptonDiSha  = 236,//地煞，皇城对决死斗第二
        /// <summary>
        /// The four members from 227 to 230 fill the space between kCaptionMoonQueen (226) and
        /// kCaptionJueDingGaoShouNew (231).
        /// </summary>
        kCaptionFistKingMVP         =227,  // 武道霸主冠军/mvp
        kCaptionFistKingSinglePersonTop1 =228,  // 武道霸主 单区名次第一名
        kCaptionFistKingAllzonePersonTop1 =229,  // 武道霸主 全服名次第一名
        /// <summary>
        /// TempCaptionType_Max, declared below, is 286, one above the largest member value of 285.
        /// A new member given 286 or more would equal or pass it.
        /// </summary>
        kCaptionFistKingChampion     =230,  // 武道霸主冠军
       

        // 临时头衔类型
        TempCaptionType_Max = 286,
    }
}
