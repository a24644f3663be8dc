#region 枚举
public enum eSex
{
    Sex_Null		=	0		,
    Sex_Male		=	1		,		///男
    /// <summary>
    /// Sex_Female takes 2, following Male.
    /// </summary>
    Sex_Female                     	 		//女
};
public enum OwnerType
{
    OwnerType_None,
    OwnerType_User, //角色
    OwnerType_Team,	//队伍
    OwnerType_Family,	//帮派

	// 客户端用
	OwnerType_Test	= 4,
	
    OwnerType_Max,
};
#endregion
