/*
 * Builds the friends and family tabs of the society window from RelationModule's relation list and
 * SeptModule's member list. Family entries are kept only for members who also appear in the luck
 * data held by mProNetWork. SetDefaultUiData rebuilds both lists and wires the tab and row
 * buttons, SetType switches which tab is visible, and RefreshSociety rewrites each family row's
 * task and luck text. friends, familys and the two object lists are filled in the same order, and
 * BtnClick relies on that order to map a clicked button back to its entry.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts;
using Assets.Scripts.Command;
using NGUI;

using UnityEngine;

public class SocietyModule : Singleton<SocietyModule>
{
    public UI_Society ui = null;

    /// <summary>
    /// Runs parallel to m_FriendObjs: entry i in each list describes the same row.
    /// </summary>
    stRelation[] friends = null;
    stSeptRember[] familys = null;
    /// <summary>
    /// -1 means no tab is selected yet, 0 means the friends tab, and any other value means the
    /// family tab.
    /// </summary>
    int curTypeIndex = -1;

    List<GameObject> m_FriendObjs = new List<GameObject>();
    List<GameObject> m_FamilyObjs = new List<GameObject>();

    public SocietyModule()
    {
    }

    public override void Init(Action callback = null)
    {
        if (ui == null)
        {
            NGUIManager.Instance.CreateUI<UI_Society>((UI_Society script) =>
            {
                ui = script;
                ui.Init();
                ui.Show();
                SetDefaultUiData();
                if (callback != null)
                    callback();
            }, NGUIShowType.ONLYONE,false);
        }
        else
        {
            ui.Show();
            // The lists are built again for the role now in the game; the open tab stays.
            int type = curTypeIndex;
            SetDefaultUiData();
            // SetDefaultUiData forces the friends tab, so the saved index is applied again
            // afterwards; when the saved index was 0, this call returns at once.
            SetType(type);
            if (callback != null)
                callback();
        }
    }

    void SetDefaultUiData()
    {
        ui.m_uiScrvFamily.gameObject.SetActive(false);
        ui.m_uiLblFamilyName.gameObject.SetActive(false);
        ui.m_uiSprFamily.spriteName = "frame_bg@sprite";
        ui.m_uiLblFamily.color = new Color(130f / 255f, 215f / 255f, 188f / 255f);
        // On the first build curTypeIndex is -1, so SetType skips the deselect branch and only
        // selects the friends tab.
        SetType(0);

        UIEventListener.Get(ui.m_uiSprFriend.gameObject).onClick = (GameObject _obj) =>
        {
            SetType(0);
        };

        UIEventListener.Get(ui.m_uiSprFamily.gameObject).onClick = (GameObject _obj) =>
        {
            SetType(1);
        };

        // With no sept base info, the family label gets a fixed text instead of a name.
        if (Singleton<SeptModule>.Instance.model.septBaseInfo == null)
        {
            ui.m_uiLblFamilyName.text = "无家可归";
        }
        else
        {
            ui.m_uiLblFamilyName.text = System.Text.Encoding.GetEncoding("GB2312").GetString(CommonTool.GetPureBytes(Singleton<SeptModule>.Instance.model.septBaseInfo.septName));
        }

        NguiTool.ClearObjs(m_FriendObjs);
        GameObject template = ui.m_ItemObj1;
        template.SetActive(false);
        if (Singleton<RelationModule>.Instance.model.relationList != null)
        {
            friends = Singleton<RelationModule>.Instance.model.relationList.member;
            Vector3 pos = new Vector3(0, -70, 0);
            for (int i = 0; i < friends.Length; i++)
            {
                GameObject f_obj = NguiTool.CreatObj(template, pos, i);
                UILabel f_word = f_obj.transform.Find("word").GetComponent<UILabel>();
                // The row text is the GB2312-decoded name followed by the country name in
                // parentheses.
                f_word.text = System.Text.Encoding.GetEncoding("GB2312").GetString(CommonTool.GetPureBytes(friends[i].name)) + "(" + GlobalMembersCountryUserCmd.GET_COUNTRY_NAME(friends[i].country) + ")";
                // All row buttons share BtnClick, which finds the row by comparing the clicked
                // object with each row's buttons.
                UIEventListener.Get(f_obj.transform.Find("chat_btn").gameObject).onClick = BtnClick;
                m_FriendObjs.Add(f_obj);
            }
        }

        NguiTool.ClearObjs(m_FamilyObjs);
        template = ui.m_ItemObj2;
        template.SetActive(false);
        // Family rows are built only when both the member list and the luck data exist.
        if (Singleton<SeptModule>.Instance.model.AllSeptMember != null && Singleton<BootstrapModels>.Instance.mProNetWork.LuckData != null)
        {
            Vector3 pos = new Vector3(0, -150, 0);
            List<stSeptRember> newList = new List<stSeptRember>();
            for (int i = 0; i < Singleton<SeptModule>.Instance.model.AllSeptMember.memberList.Length; i++)
            {
                // Keeps the members whose id matches a uid in the luck data, in member-list order;
                // for example, members 5, 8, 9 with luck uids 9, 5 give familys 5, 9.
                if (IsHaveMember(Singleton<SeptModule>.Instance.model.AllSeptMember.memberList[i].id))
                {
                    newList.Add(Singleton<SeptModule>.Instance.model.AllSeptMember.memberList[i]);
                }
            }
            familys = newList.ToArray();
            for (int i = 0; i < familys.Length; i++)
            {
                GameObject f_obj = NguiTool.CreatObj(template, pos, i);
                UILabel f_word = f_obj.transform.Find("name").GetComponent<UILabel>();
                f_word.text = System.Text.Encoding.GetEncoding("GB2312").GetString(CommonTool.GetPureBytes(familys[i].memberName));
                UIEventListener.Get(f_obj.transform.Find("chat_btn").gameObject).onClick = BtnClick;
                // The refresh button also goes to BtnClick, which tells it apart from the chat
                // button by its path.
                UIEventListener.Get(f_obj.transform.Find("refresh/chat_btn").gameObject).onClick = BtnClick;
                m_FamilyObjs.Add(f_obj);
            }
            // Fills in the task and luck text right after the rows exist, since RefreshSociety
            // indexes m_FamilyObjs with the same i as familys.
            RefreshSociety();
        }
    }

    /// <summary>
    /// Scans sept_data in a linear loop and returns false when there is no luck data or no uid
    /// matches.
    /// </summary>
    bool IsHaveMember(uint id)
    {
        if (Singleton<BootstrapModels>.Instance.mProNetWork.LuckData == null)
        {
            return false;
        }

        for (int i = 0; i < Singleton<BootstrapModels>.Instance.mProNetWork.LuckData.sept_data.Length; i++)
        {
            if (Singleton<BootstrapModels>.Instance.mProNetWork.LuckData.sept_data[i].uid == id)
            {
                return true;
            }
        }
        return false;
    }

    public void RefreshSociety()
    {
        // Does nothing until both the window and the luck data exist.
        if (ui != null && Singleton<BootstrapModels>.Instance.mProNetWork.LuckData != null)
        {
            for (int i = 0; i < familys.Length; i++)
            {
                GameObject f_obj = m_FamilyObjs[i];
                UILabel f_word = f_obj.transform.Find("task").GetComponent<UILabel>();
                // Looks up this member's entry in the luck data by id through
                // mProNetWork.GetSeptData.
                stAnsTodayLuckStatusUserCmd.SeptData stsd = Singleton<BootstrapModels>.Instance.mProNetWork.GetSeptData(familys[i].id);
                string status = "任务：" + stsd.GetColorDes();

                bool isShowRefreshBtn = false;
                // Each state appends its own text; a state not listed here adds nothing and leaves
                // the refresh button hidden.
                switch ((PersonalRandomQuestState)stsd.state)
                {
                    case PersonalRandomQuestState.kRandomQuest_CanFetch:
                        status = status + "未接任务";
                        break;
                    case PersonalRandomQuestState.kRandomQuest_CanRefresh:
                        // behelp_num is shown out of a fixed 3, for example (1/3).
                        status = status + GetTaskDes(stsd.quest_id) + "(" + stsd.behelp_num+"/3)";
                        isShowRefreshBtn = true;
                        break;
                    case PersonalRandomQuestState.kRandomQuest_NonRefresh:
                        status = status + GetTaskDes(stsd.quest_id) + "(" + stsd.behelp_num + "/3)";
                        break;
                    case PersonalRandomQuestState.kRandomQuest_Accepted:
                        status = status + GetTaskDes(stsd.quest_id) + "(已接取)";
                        break;
                    case PersonalRandomQuestState.kRandomQuest_Done:
                        status = status + "(已完成)";
                        break;
                }
                // [-] is NGUI markup that ends the most recent colour tag, so the luck part is not
                // drawn in a colour that the status text opened.
                status = status+"[-]"+"    运势：" + CommonTool.GetLuck(stsd.luck);
                f_word.text = status;

                // The refresh child is shown only in the CanRefresh state and hidden in every
                // other case, so rows stay correct across repeat refreshes.
                if (isShowRefreshBtn)
                {
                    f_obj.transform.Find("refresh").gameObject.SetActive(true);
                }
                else
                {
                    f_obj.transform.Find("refresh").gameObject.SetActive(false);
                }
            }
        }
    }
    /// <summary>
    /// Maps five fixed quest ids to display names; any other id gives an empty string, so the
    /// status then shows no task name.
    /// </summary>
    public static string GetTaskDes(uint taskid)
    {
        string task = string.Empty;
        switch (taskid)
        {
            case 21055:
                task = "以武会友";
                break;
            case 21054:
                task = "竞技种植";
                break;
            case 21053:
                task = "赤炎魔殿";
                break;
            case 21056:
                task = "竞技挖宝";
                break;
            case 21057:
                task = "武技切磋";
                break;
        }
        return task;
    }

    public void SetType(int _type)
    {
        // Selecting the tab that is already open changes nothing.
        if (curTypeIndex == _type)
        {
            return;
        }
        // Restores the unselected sprite and the label colour (130, 215, 188 on the 0-255 scale)
        // of the tab being left.
        if (curTypeIndex != -1)
        {
            if (curTypeIndex == 0)
            {
                ui.m_uiScrvFriend.gameObject.SetActive(false);
                ui.m_uiSprFriend.spriteName = "frame_bg@sprite";
                ui.m_uiLblFriend.color = new Color(130f / 255f, 215f / 255f, 188f / 255f);
            }
            else
            {
                ui.m_uiScrvFamily.gameObject.SetActive(false);
                ui.m_uiLblFamilyName.gameObject.SetActive(false);
                ui.m_uiSprFamily.spriteName = "frame_bg@sprite";
                ui.m_uiLblFamily.color = new Color(130f / 255f, 215f / 255f, 188f / 255f);
            }
        }

        curTypeIndex = _type;

        // The selected tab gets the choice sprite and a label colour of (255, 241, 84).
        if (curTypeIndex == 0)
        {
            ui.m_uiScrvFriend.gameObject.SetActive(true);
            ui.m_uiSprFriend.spriteName = "choice_bg@sprite";
            ui.m_uiLblFriend.color = new Color(255f / 255f, 241f / 255f, 84f / 255f);
        }
        else
        {
            ui.m_uiScrvFamily.gameObject.SetActive(true);
            ui.m_uiLblFamilyName.gameObject.SetActive(true);
            ui.m_uiSprFamily.spriteName = "choice_bg@sprite";
            ui.m_uiLblFamily.color = new Color(255f / 255f, 241f / 255f, 84f / 255f);
        }
    }

    void GoPrivateChat(string playerName, uint CountryID)
    {
        // The current role's name is decoded the same way as friend names, so the self-chat check
        // compares like with like.
        stRole role = Singleton<CreateCharacterModel>.Instance.m_role[(int)Singleton<CreateCharacterModel>.Instance.m_eSelRoleID];
        if (role != null)
        {
            string roleName = System.Text.Encoding.GetEncoding("GB2312").GetString(CommonTool.GetPureBytes(role.name));
            if (roleName.Equals(playerName))
            {
                Singleton<TipsModule>.Instance.MessageHint("不能和自己私聊！");
                return;
            }
            ChatInfo myPrivateMsg = new ChatInfo();
            myPrivateMsg.chanel = 6;
            myPrivateMsg.timeSec = DateTime.Now.Ticks;
            myPrivateMsg.content = string.Empty;
            myPrivateMsg.playerName = playerName;
            myPrivateMsg.countryId = CountryID;
            // 新聊天打开一对一聊天框
            Singleton<NewChatModule>.Instance.Init(()=>
                {
                    Singleton<NewChatModule>.Instance.OpenOneFriend(myPrivateMsg);
                }
                );
            ui.Hide();
            Singleton<UI_MainModule>.Instance.curIndex = 1; 
            Singleton<UI_MainModule>.Instance.OffMenu();
        }
    }

    void BtnClick(GameObject obj)
    {
        // Index i of m_FriendObjs pairs with friends[i] because both were filled in one loop.
        for (int i = 0; i < m_FriendObjs.Count; i++)
        {
            if (obj == m_FriendObjs[i].transform.Find("chat_btn").gameObject)
            {
                GoPrivateChat(System.Text.Encoding.GetEncoding("GB2312").GetString(CommonTool.GetPureBytes(friends[i].name)), friends[i].country);
                break;
            }
        }
        // Both loops run on every click. A family row's chat button opens chat using the current
        // user's own country, while its refresh button calls ProModule.RefreshLuck for that
        // member.
        for (int i = 0; i < m_FamilyObjs.Count; i++)
        {
            if (obj == m_FamilyObjs[i].transform.Find("chat_btn").gameObject)
            {
                GoPrivateChat(System.Text.Encoding.GetEncoding("GB2312").GetString(CommonTool.GetPureBytes(familys[i].memberName)), Singleton<BootstrapModels>.Instance.mDataNetWork.mainUserData.data.country);
                break;
            }
            else if (obj == m_FamilyObjs[i].transform.Find("refresh/chat_btn").gameObject)
            {
                Singleton<ProModule>.Instance.RefreshLuck(familys[i].id);
                break;
            }
        }
    }
}
