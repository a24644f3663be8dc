#pragma warning disable 1591

#region 枚举

//队伍类型
public enum TeamObjModel
    {
        /// <summary>
        /// Explicit values 0, 1 and 2; ROLL is a third mode, not a combinable flag.
        /// </summary>
        TEAM_OBJ_MODE_NORMAL=0,         //非公式
        TEAM_OBJ_MODE_SPECIAL=1,        //公式（仇人模式）
        TEAM_OBJ_MODE_ROLL=2,           //ROLL队伍
    };

public enum TeamApplyType
{
    kTeamApplyType_Join = 0,    // 加入
    kTeamApplyType_Leave = 1,   // 离开
}

/// <summary>
/// Exactly two sharing modes: 0 is normal and 1 is special.
/// </summary>
public enum TeamExpMode        //团队增加经验的方式    
    {
        TEAM_EXP_MODE_NORMAL=0,     //普通经验分享方式
        TEAM_EXP_MODE_SPECIAL=1,        //特殊经验分享方式
    };

#endregion 
