/*
 * Turns an expression id into a two-byte display code and a category. SetShowId picks a range by
 * id and offsets the id into that range's code block. GetIdBytes and GetIdString split the code
 * into its low byte and high byte for use in chat text.
 */
using System.Text;

public class Face
{
    public ushort showid;   // show效果id，用于显示
    public byte type;   // 图片类型
    public string pic;  // 用于显示的图片
    public string esc;  // 表情中文
    public string allesc;   // 表情完整中文，用于tips
    public ushort xmlId;
    public Face()
    {

    }
    /// <summary>
    /// 根据id取得信息
    /// </summary>
    public void SetShowId(ushort id)
    {
        xmlId = id;

        ushort show = id;
        // Worked examples: id 10 gives 0xFF8A; id 1005 gives 0x3085; id 1150 gives 0x3180 + 49 =
        // 0x31B1; id 1250 gives 0x32B2 with type 2; id 1450 gives 0x33B2 with type 3.
        if (id < 255)
        {
            // 用于替换掉频道临界屏蔽没有替换的字段，用于表情显示
            show = (ushort)(0xFF80 + show);
            type = (byte)EXPRESSION_ID._EXPRESSION;
        }
        else if(id < 1101)
        {
            // 用于替换野蛮人表情
            show = (ushort)(c_nPicCharBaseNew + (id - 1000));
            type = (byte)EXPRESSION_ID._CLASS_EXPRESSION;
        }
        else if (id < 1200)
        {
            // 读读人表情
            show = (ushort)(c_nPicCharDuDuBase + (id - 1101));
            type = (byte)EXPRESSION_ID._DUDUEXPRESSION;
        }
        else if (id < 1400)
        {
            // 特殊替换
            show = (ushort)(c_nPicCharSpecialBase + (id - 1200));
            type = 2;
        }
        else
        {
            // 读读人聊天气泡
            show = (ushort)(c_nPicCharDuDuPropBase + (id - 1400));
            type = 3;
        }

        showid = show;
    }

    /// <summary>
    /// 表情字符
    /// </summary>
    public string GetIdString()
    {
        byte[] idArry = new byte[] { 0, 0 };
        // The low byte comes first, so showid 0x3085 becomes the pair {0x85, 0x30}.
        idArry[0] = (byte)(showid % 256);
        idArry[1] = (byte)(showid / 256);
        // Decodes the pair as GB2312; GetIdBytes returns the same two bytes without decoding.
        return System.Text.Encoding.GetEncoding("GB2312").GetString(idArry);
    }

    /// <summary>
    /// 表情字符
    /// </summary>
    public byte[] GetIdBytes()
    {
        byte[] idArry = new byte[] { 0, 0 };
        idArry[0] = (byte)(showid % 256);
        idArry[1] = (byte)(showid / 256);
        return idArry;
    }

    public const ushort c_nPicCharBase = 0xFF80;
    public const ushort c_nPicCharBaseNew = 0x3080;
    public const ushort c_nPicCharClassBase = 0x3080; // 野蛮人
    public const ushort c_nPicCharDuDuBase = 0x3180; // dudu人
    public const ushort c_nPicCharSpecialBase = 0x3280;
    public const ushort c_nPicCharDuDuPropBase = 0x3380;
    public const ushort c_nPicCharMaxNew = 0x33FF;
    /// <summary>
    /// These match the range boundaries tested in SetShowId, though SetShowId uses literal values.
    /// </summary>
    public const ushort c_nPicIdBaseNew = 1000;
    public const ushort c_nPicIdClassBase = 1000;
    public const ushort c_nPicIdDuDuBase = 1101;
    public const ushort c_nPicIdSpecialBase = 1200;
    public const ushort c_nPicIdDuDuPropBase = 1400;
    public const ushort c_nPicOneRangeMaxCount = 128;
}
