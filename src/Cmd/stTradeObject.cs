using System;

namespace Cmd
{
    /// <summary>
    /// 交易物品的说明
    /// </summary>
    public class stTradeObject
    {
        /// <summary>
        /// Plain holder for a trade item; the 256-char name buffer is allocated with each instance.
        /// </summary>
        public UInt32 dwObjectID;														//< 物品ID
        public UInt32 dwObjectTempID;													//< 物品唯一ID
        public UInt32 dwUid;															//< 绑定玩家ID
        public UInt32 dwLinkType;														//< 连接类型
        public byte upgrade;															//< 是否是升级物品
        public byte kind;																//< 物品类型
        public char[] strName = new char[256];					//< 物品名称

        /// <summary>
        /// 无参数构造函数
        /// </summary>
        public stTradeObject()
        {
        }
    }
}
