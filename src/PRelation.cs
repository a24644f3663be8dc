/// <summary>
/// Declares two LuanWu PK enums: an apply state with explicit values 0 to 2, and a reward type
/// numbered 0 through 8.
/// </summary>
public enum LuanWuPkApplyType
{
    kLuanWuPkApplyState_Wait = 0, // 等待
    kLuanWuPkApplyState_Ok = 1, // 成功（赢得对决）
    kLuanWuPkApplyState_Fail = 2, // 失败
}

public enum LuanWuPkRewardType
{
    REWARDTYPE_FINALMATCH_SCORE = 0,
    REWARDTYPE_FINALMATCH_RANK = 1,
    REWARDTYPE_POINT = 2,
    REWARDTYPE_EXCHANGE_ZHANCHANG = 3,
    REWARDTYPE_EXCHANGE_WUSHENG = 4,
    REWARDTYPE_TEAM_FINALMATCH_SCORE = 5,
    REWARDTYPE_TEAM_FINALMATCH_RANK = 6,
    REWARDTYPE_EXCHANGE_NEWWUSHENG = 7,
    REWARDTYPE_EXCHANGE_WUSHENG_LOOK = 8,
}
