public enum UserState
{
    //！！！用户状态定义要保证一个玩家可能同时存在的状态值或者是各个状态值的与运算结果的logical
    //！！！如果一个玩家存在的两个状态值的所有与运算结果和其他两个状态的与运算结果冲突是非常危险的
    USTATE_NOSTATE = 0,             //正常状态
    /// <summary>
    /// Implicit values: HIDE is 1 up through SILENT at 5, and USTATE_MAX is 6.
    /// </summary>
    USTATE_HIDE,                    //隐藏
    USTATE_DEATH,                   //死亡
    USTATE_SHENPAN,                 //审判
    USTATE_ZHI_MING_DA_JI,          //致命打击是否生效
    USTATE_SILENT,                  //禁言
    USTATE_MAX
};
