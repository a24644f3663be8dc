/*
 * Mutable record for one selectable role slot, with fixed 33-byte name and country-name buffers.
 * The constructor runs init, and CreateCharacterModel reuses the same instances across refreshes,
 * calling init each time.
 */
using UnityEngine;
using Assets.Scripts.Command;

// role state
public class stRole
{
    public ushort type;
    public ushort conntryId;
    public byte[] name = new byte[33];                /// 名字
    public byte[] countryName = new byte[33];        /// 国家名
    public ushort level;                            /// 等级
    public ushort oldtype;            /// 玩家类型
    public ushort head;                /// 头像
    public ushort hairstyle;        /// 发饰
    public uint clrHair;            /// 发色
    public enumRoleState state;        /// 玩家状态
    public uint dwLightColor;        /// 玩家头顶要染上的颜色
    public uint dwBitMask;            /// 角色说明
    public uint zone_state;            /// 是否过图状态 /// target_zone
    public uint target_zone;        /// 切换的地图 ///
    public ushort suitType;            /// 战衣
    public bool bStand;

    public stRole()
    {
        init();
    }

    /// <summary>
    /// Resets only type, oldtype, conntryId, bStand, head, state and colour. name, countryName,
    /// level and the zone fields keep earlier values until they are overwritten.
    /// </summary>
    public void init()
    {
        type = 0;
        oldtype = 0;
        conntryId = 255;
        bStand = true ;
        head = 0xFFFE ;
        state = enumRoleState.eRoleState_NULL;
        dwLightColor = FlowerColor.ROLE_COLOR_SELECT ;
    }


    public enum enumRoleState {
        eRoleState_NULL,
        eRoleState_DONE,
    };

}
