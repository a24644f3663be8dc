/// <summary>
/// Sealed holder of two int cost constants for blog personal features.
/// </summary>
internal sealed class DefineConstantsBlogCommon
{
    public const int SET_PERSONAL_INFO_MONEY = 200000; //设置个性化信息银币
    public const int UPLOAD_PHOTO_MONEY = 300000;      //上传照片银币
}
