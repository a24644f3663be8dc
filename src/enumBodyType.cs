/// <summary>
/// Body types take values 0 to 2, and eBodyType_Max is 3.
/// </summary>
public enum enumBodyType{
    eBodyType_Child = 0,
    eBodyType_Major,
    eBodyType_RoleCreateMajor,
    eBodyType_Max
};
