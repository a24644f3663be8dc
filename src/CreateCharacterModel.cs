/*
 * Holds the two role slots shown for selection and fills them from the server's SelectUserInfo
 * entries. Init creates or resets both slots. GetUserInfo resets them, then copies name, level,
 * type, country name and zone flags for each filled entry and marks empty entries NULL. It then
 * asks SetSelRoleID for slot one, which records the choice and tints that slot.
 */
using UnityEngine;
using Assets.Scripts.Command;
using System;

public class CreateCharacterModel :Singleton<CreateCharacterModel>
{
    /// <summary>
    /// There are exactly two slots, and GetUserInfo reads info at the same indexes, so a non-null
    /// info must have at least two entries.
    /// </summary>
    public stRole[] m_role = new stRole[2];
    public enumRoleSel m_eSelRoleID = enumRoleSel.eRoleSel_ONE;
    public bool m_bKaHaoConfirm;        /// 卡号确认
    public bool m_bVerifyPhone = false;    /// 绑定验证码文本框
    public Country_Info[] countryinfo;
    public override void Init(System.Action callback = null)
    {
        base.Init(callback);
        InitRole();
    }
    public void InitRole()
    {
        for (int i = 0; i < m_role.Length; ++i )
        {
            // A slot is created only when it is missing, so existing stRole objects are reused and
            // just reset.
            if (m_role[i] == null)
                m_role[i]= new stRole();
            m_role[i].init();
        }
    }
    /// <summary>
    /// 0xFFFE maps to 0; otherwise even values map to 2 and odd values to 1. For example, 4 gives 2
    /// and 7 gives 1.
    /// </summary>
    private ushort GetTypeFromHead(ushort head)
    {
        if (head == 0xFFFE)
        {
            return 0;
        }
        return (ushort)(head % 2 == 0 ? 2 : 1);
    }

    public void GetUserInfo(SelectUserInfo[] info)
    {
        for (int i = 0; i < m_role.Length; i++)
        {
            m_role[i].init();
        }
        // With no info, both slots stay reset, in the NULL state.
        if (info == null)
        {
            SetSelRoleID(enumRoleSel.eRoleSel_ONE);
            return;
        }
        for (int i = 0; i < m_role.Length; i++)
        {
            // A zero first byte in the name marks the entry as empty.
            if (info[i].name[0] != 0)
            {
                // The copy is bounded by the shorter buffer, so longer source names are truncated
                // to the slot's 33 bytes.
                int byteLen = Mathf.Min(info[i].name.Length, m_role[i].name.Length);

                Array.Copy(info[i].name, m_role[i].name, byteLen);

                 m_role[i].level = info[i].level;
                m_role[i].type = GetTypeFromHead(info[i].type);
                // conntryId is set to 0xFFFE for every filled slot; only the country name bytes
                // come from info.
                m_role[i].conntryId = 0xFFFE;
                byteLen = Mathf.Min(info[i].countryName.Length, m_role[i].countryName.Length);
                Array.Copy(info[i].countryName, m_role[i].countryName, byteLen);
                m_role[i].state = stRole.enumRoleState.eRoleState_DONE;
                 m_role[i].dwBitMask = info[i].bitmask;
                 m_role[i].zone_state = info[i].zone_state;
                 m_role[i].target_zone = info[i].target_zone;

            }
            else
            {
                m_role[i].state = stRole.enumRoleState.eRoleState_NULL;
            }
        }
        SetSelRoleID(enumRoleSel.eRoleSel_ONE);
    }

    /// 设置选择角色ID
    public void SetSelRoleID(enumRoleSel newSelRoleID)
    {
        // Choosing the slot that is already selected returns before the colour is applied again.
        if (newSelRoleID == m_eSelRoleID)
            return;
        m_eSelRoleID = newSelRoleID;
        // The enum's numeric value is used as the index into m_role, so it must fall within the
        // two slots.
        m_role[(int)newSelRoleID].dwLightColor = FlowerColor.ROLE_COLOR_SELECT;
    }
}
