/*
 * Runs a chat window with a public tab, filtered by channel, and a private tab that lists one tile
 * per conversation partner, all drawn from the shared ChatModel message list. Init builds the NGUI
 * view once and then initModule wires every button and builds the phrase, emoticon,
 * channel-dropdown and partner lists; later calls only re-show and refresh. Shared state
 * (curTypeIndex, currPublicOpenTab, the selected send channel and m_currPlayerName) is read by
 * chanelTab to toggle panels and by UpdateChatLabel to filter model.ListChatInfos into the chat
 * label. Sending turns the input into bytes, swaps emoticon tokens for face ids and hands the
 * result to the chat network object.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class NewChatModule : Singleton<NewChatModule>
{
    /// <summary>
    /// These values double as channel codes. FAMILY=1, GANG=2 and CONTRY=3 match the family, union
    /// and country codes in dicGetChanel, and UpdateChatLabel compares ChatInfo.chanel with
    /// (int)currPublicOpenTab, so reordering the members changes which messages each tab shows.
    /// </summary>
    public enum PublicOpenTab
    {
        ALL,
        FAMILY,
        GANG,
        CONTRY,
    }
    public UI_NewChat ui;
    public ChatModel model;

    /// <summary>
    /// Numeric channel code per chat type. The filters in this class test ChatInfo.chanel against
    /// these codes: 6 means private, and 5 is left out of the ALL tab.
    /// </summary>
    public Dictionary<enumChatType, int> dicGetChanel;
    /// <summary>
    /// Send lookup keyed by curTypeIndex * 1000 + curSelectedChanelIndex. Public keys are 1–5, and
    /// every private key from 1001 to 1005 resolves to CHAT_TYPE_PRIVATE, whatever dropdown channel
    /// is selected.
    /// </summary>
    private Dictionary<int, enumChatType> dicSendChanel;

    public PublicOpenTab currPublicOpenTab;
    /// <summary>
    /// The three channel dropdown buttons created in initModule; index i stands for channel i + 1
    /// (family, union, country, in that order).
    /// </summary>
    private List<GameObject> selectedchanelObjs;
    /// <summary>
    /// Local positions recorded as each dropdown entry is created. Slot 0 holds the selected entry,
    /// and setSelectChanel fills the rest in order.
    /// </summary>
    private List<Vector3> selectedPos;
    /// <summary>
    /// Starts at -1 so that the first setSelectChanel call is never skipped by its equality check.
    /// </summary>
    private int curSelectedChanelIndex; //值1，2，3
    /// <summary>
    /// True while the unselected dropdown entries are shown; OnClickButtons toggles it and
    /// setSelectChanel resets it to false.
    /// </summary>
    private bool isdisplay;


    /// <summary>
    /// 0 selects the public tab and 1 the private tab; chanelTab, SetNewMessageCount,
    /// UpdateChatLabel and OnClickSend all branch on it.
    /// </summary>
    public int curTypeIndex;//值0，1
    /// <summary>
    /// On the public tab, whether the public header is expanded; clicking the left tab again flips
    /// it, and chanelTab shows the matching arrow.
    /// </summary>
    private bool isOpenPublic = false;
    /// <summary>
    /// Whether any private conversation exists. On the private tab it decides between the
    /// no-conversation view and the partner list with its send bar.
    /// </summary>
    public bool isHavePrivate;

    /// <summary>
    /// Visible height of the chat scroll panel, measured on first layout; 0 means it has not been
    /// measured yet.
    /// </summary>
    private int m_chatScrollViewH;


    /// <summary>
    /// One tile per private partner, keyed by player name so that createOneFriend never adds the
    /// same partner twice.
    /// </summary>
    private Dictionary<string, FriendItem> m_friendList;
    private UIGrid m_friendGrid;
    /// <summary>
    /// Partner whose private messages are shown and to whom private sends go; empty means no
    /// partner is selected.
    /// </summary>
    public string m_currPlayerName;
    /// <summary>
    /// Hidden tile template under the friend grid, looked up lazily and cloned per partner; unlike
    /// the phrase and emoticon templates it is kept alive.
    /// </summary>
    private GameObject m_fSingleItem;

    public NewChatModule()
    {
        // Both channel maps are filled here, so they exist before Init builds any UI.
        model = new ChatModel();
        dicGetChanel = new Dictionary<enumChatType, int>()
        {
            { enumChatType.CHAT_TYPE_FAMILY, 1},
            { enumChatType.CHAT_TYPE_UNION, 2 },
            { enumChatType.CHAT_TYPE_COUNTRY, 3 },
            { enumChatType.CHAT_TYPE_WORLD, 4 },
            { enumChatType.CHAT_TYPE_COLOR_WORLD, 5 },
            { enumChatType.CHAT_TYPE_PRIVATE, 6 },
        };
        dicSendChanel = new Dictionary<int, enumChatType>()
        {
            { 1, enumChatType.CHAT_TYPE_FAMILY},
            { 2, enumChatType.CHAT_TYPE_UNION },
            { 3, enumChatType.CHAT_TYPE_COUNTRY},
            { 4, enumChatType.CHAT_TYPE_WORLD },
            { 5, enumChatType.CHAT_TYPE_COLOR_WORLD },
            { 1001, enumChatType.CHAT_TYPE_PRIVATE },
            { 1002, enumChatType.CHAT_TYPE_PRIVATE },
            { 1003, enumChatType.CHAT_TYPE_PRIVATE },
            { 1004, enumChatType.CHAT_TYPE_PRIVATE },
            { 1005, enumChatType.CHAT_TYPE_PRIVATE },
        };

        selectedchanelObjs = new List<GameObject>();
        selectedPos = new List<Vector3>();
        curSelectedChanelIndex = -1;

        m_friendList = new Dictionary<string, FriendItem>();
        m_currPlayerName = string.Empty;
    }

    /// <summary>
    /// On the first call the UI is created through a callback, and the caller's callback runs only
    /// after initModule has wired it. On later calls the existing UI is re-shown and the chat text
    /// and unread badge are refreshed before the callback runs.
    /// </summary>
    public override void Init(Action callback = null)
    {
        if (ui == null)
        {
            Singleton<NGUI.NGUIManager>.Instance.CreateUI<UI_NewChat>((UI_NewChat script) => 
            {
                // Most methods here do nothing while ui is null, so ui must be assigned before any
                // setup step.
                ui = script;
                ui.Init();

                ui.Show();
                initModule();
                
                if (callback != null) 
                {
                    callback();
                }
            }, NGUI.NGUIShowType.ONLYONE, false);
        }
        else 
        {
            ui.Show();
            UpdateChatLabel();
            SetNewMessageCount();

            if (callback != null) 
            {
                callback();
            }
        }
    }

    /// <summary>
    /// Resets to the public tab, then wires each tab, sub-tab and button, builds the channel
    /// dropdown and the phrase and emoticon grids, configures the chat label and finally the friend
    /// grid. initFriend comes last; the earlier chanelTab call sees curTypeIndex 0 and so does not
    /// touch the friend grid.
    /// </summary>
    private void initModule()
    {
        curTypeIndex = 0;
        isOpenPublic = false;

        chanelTab();
        publicOpenTab();
        ui.m_LeftDownJt.gameObject.SetActive(!isOpenPublic);
        ui.m_LeftUpJt.gameObject.SetActive(isOpenPublic);
        ui.m_RightDownJt.gameObject.SetActive(false);
        ui.m_RightUpJt.gameObject.SetActive(false);

        // Clicking the left tab while already on the public tab toggles the expanded state; from
        // the private tab it only switches back and keeps the previous expanded state.
        UIEventListener.Get(ui.m_BtnLeftTab).onClick = delegate(GameObject obj)
        {
            if (curTypeIndex == 0)
            {
                isOpenPublic = !isOpenPublic;
            }
            else
            {
                curTypeIndex = 0;
                
            }
            chanelTab();

            UpdateChatLabel();
        };

        // Re-clicking the private tab does nothing. Otherwise it scans for the first private
        // message (chanel 6) to set isHavePrivate and, if no partner is chosen yet, picks that
        // message's sender; with no private messages but open tiles, the first key in the
        // dictionary's enumeration becomes current.
        UIEventListener.Get(ui.m_BtnRightTab).onClick = delegate(GameObject obj)
        {
            if (curTypeIndex == 1)
            {
                return;
            }
            curTypeIndex = 1;
            isHavePrivate = false;
            List<ChatInfo> chatInfos = Singleton<NewChatModule>.Instance.model.ListChatInfos;
            for (int i = 0; i < chatInfos.Count; i++)
            {
                if (chatInfos[i].chanel == 6)
                {
                    isHavePrivate = true;
                    if (string.IsNullOrEmpty(m_currPlayerName))
                    {
                        m_currPlayerName = chatInfos[i].playerName;
                    }
                    break;
                }
            }

            if (!isHavePrivate && m_friendList.Count > 0)
            {
                m_currPlayerName = new List<string>(m_friendList.Keys)[0];
            }

            // Runs after curTypeIndex becomes 1, so SetNewMessageCount clears the unread total
            // instead of showing it.
            SetNewMessageCount();
            chanelTab();

            UpdateChatLabel();
        };

        UIEventListener.Get(ui.m_chatLabel.gameObject).onClick = delegate(GameObject obj)
        {
            this.setEmotionPanelActive(false);
        };

        // Each of the four public sub-tabs sets the filter, restyles the header and re-filters the
        // chat text.
        UIEventListener.Get(ui.m_BtnAll).onClick = delegate(GameObject obj)
        {
            currPublicOpenTab = PublicOpenTab.ALL;
            publicOpenTab();

            UpdateChatLabel();
        };

        UIEventListener.Get(ui.m_BtnGuojia).onClick = delegate(GameObject obj)
        {
            currPublicOpenTab = PublicOpenTab.CONTRY;
            publicOpenTab();

            UpdateChatLabel();
        };
        UIEventListener.Get(ui.m_BtnBangpai).onClick = delegate(GameObject obj)
        {
            currPublicOpenTab = PublicOpenTab.GANG;
            publicOpenTab();

            UpdateChatLabel();
        };
        UIEventListener.Get(ui.m_BtnJiazu).onClick = delegate(GameObject obj)
        {
            currPublicOpenTab = PublicOpenTab.FAMILY;
            publicOpenTab();

            UpdateChatLabel();
        };

        this.SetNewMessageCount();

        // Builds the three channel dropdown entries from a hidden template; the positions they get
        // at creation become the slots that setSelectChanel reuses.
        GameObject template = ui.m_WhisperyObj;
        template.SetActive(false);
        Vector3 vector = new Vector3(0, 60f, 0);
        // Order matters: indexes 0, 1 and 2 here are channels 1, 2 and 3, the family, union and
        // country codes in dicGetChanel.
        string[] chanelName = { "家族", "帮派", "国家" };

        for (int i = 0; i < chanelName.Length; i++)
        {
            GameObject obj = NguiTool.CreatObj(template, vector, i);
            GameObject btnChanel = obj.transform.Find("whispery_btn").gameObject;
            UIEventListener.Get(btnChanel).onClick = OnClickButtons;
            UILabel lbl = obj.transform.Find("whispery_lbl").GetComponent<UILabel>();
            lbl.text = chanelName[i];

            this.selectedchanelObjs.Add(btnChanel);
            this.selectedPos.Add(obj.transform.localPosition);

            obj.SetActive(false);
        }

        // Starts collapsed with channel 3 selected, so a public send goes to the country channel
        // until the player picks another.
        isdisplay = false;
        setSelectChanel(3);

        // The send button and submitting the input both go through OnClickSend.
        UIEventListener.Get(ui.m_BtnSend).onClick = OnClickSend;

        UIEventListener.Get(ui.m_uiInput.gameObject).onSubmit = OnClickSend;
        ui.m_uiInput.selectAllTextOnFocus = false;
        UILabel label = ui.m_uiInput.transform.Find("Label").GetComponent<UILabel>();
        label.overflowMethod = UILabel.Overflow.ClampContent;
        label.SetDimensions(290, 24);
        label.pivot = UIWidget.Pivot.Left;
        label.fontSize = 24;

        this.initLove();
        this.initEmotion();

        UIEventListener.Get(ui.m_BtnEmotion).onClick = delegate(GameObject obj)
        {
            this.setEmotionPanelActive(!ui.m_emotionPal.gameObject.activeSelf);
        };

        // Typing a name and pressing this button opens or re-selects a tile for that name, using a
        // ChatInfo with channel 6 and empty content; that ChatInfo is not added to
        // model.ListChatInfos.
        UIEventListener.Get(this.ui.m_BtnPrivateSend).onClick = delegate(GameObject obj)
        {
            if (!string.IsNullOrEmpty(this.ui.m_inputRoleNameSearch.value))
            {
                string name = this.ui.m_inputRoleNameSearch.value;
                ChatInfo cInfo = new ChatInfo(name, 0);
                cInfo.chanel = 6;
                cInfo.timeSec = DateTime.Now.Ticks;
                cInfo.content = string.Empty;
                //新建私聊
                NewChatModule.Instance.OpenOneFriend(cInfo);
            }
        };

        // setChatScrollView sets the chat label width before UpdateChatLabel lays text out against
        // it.
        this.setChatScrollView();
        this.UpdateChatLabel();
        this.initFriend();
    }

    /// <summary>
    /// Replaces the phrase grid's drag and collider components with a vertical UIGrid and clones
    /// the hidden "item" child once per model.defineDes entry. Clicking a clone copies its phrase
    /// into the input, replacing any typed text, and closes the panel.
    /// </summary>
    private void initLove() 
    {
        if (ui != null) 
        {
            ui.m_loveScrollview.movement = UIScrollView.Movement.Vertical;
            UnityEngine.Object.Destroy(this.ui.m_loveGrid.GetComponent<UIDragScrollView>());
            UnityEngine.Object.Destroy(this.ui.m_loveGrid.GetComponent<BoxCollider>());
            UIGrid grid_1 = ui.m_loveGrid.AddComponent<UIGrid>();
            grid_1.arrangement = UIGrid.Arrangement.Vertical;
            grid_1.cellWidth = 580;
            grid_1.cellHeight = 65;
            grid_1.transform.localPosition = new Vector3(0, 107, 0f);
            GameObject obj = grid_1.transform.Find("item").gameObject;
            obj.SetActive(false);
            for (int i = 0; i < model.defineDes.Length; i++)
            {
                GameObject item = UnityEngine.Object.Instantiate(obj);
                item.transform.parent = grid_1.transform;
                item.SetActive(true);

                UILabel re = item.transform.Find("loveItemlbl").GetComponent<UILabel>();
                re.transform.localPosition = Vector3.zero;
                NguiTool.SetLblCenter(re);
                re.text = model.defineDes[i];

                GameObject bg = item.transform.Find("bg").gameObject;
                bg.transform.localPosition = Vector3.zero;
                UIDragScrollView dragView = bg.AddComponent<UIDragScrollView>();
                dragView.scrollView = ui.m_loveScrollview;
                
                // The closure captures this iteration's label re, so each clone inserts its own
                // phrase.
                UIEventListener.Get(bg).onClick = delegate(GameObject obj1) 
                {
                    ui.m_uiInput.value = re.text;

                    setLovePanelActive(false);
                };
            }

            // DestroyImmediate takes the template out of the hierarchy before Reposition runs;
            // Object.Destroy would only remove it after the current frame.
            UnityEngine.Object.DestroyImmediate(obj);
            grid_1.Reposition();
            setLovePanelActive(false);
        }
    }

    /// <summary>
    /// Opening the phrase panel closes the emoticon panel. The nested call passes false, so the two
    /// setters call into each other at most once.
    /// </summary>
    private void setLovePanelActive(bool ac)
    {
        if (ui != null)
        {
            ui.m_loveScrollview.transform.parent.gameObject.SetActive(ac);
            ui.m_lovePal.gameObject.SetActive(ac);
            if (ac)
            {
                setEmotionPanelActive(false);
            }
        }
    }
    
    /// <summary>
    /// Rebuilds the emoticon grid the same way initLove rebuilds the phrase grid, but the items
    /// come from the EmotionIcon atlas, and only sprites whose name starts with "0" get a clone.
    /// Clicks append a token to the input instead of replacing its text.
    /// </summary>
    private void initEmotion()
    {
        if (ui != null)
        {
            ui.m_emoScrollview.movement = UIScrollView.Movement.Horizontal;
            UnityEngine.Object.Destroy(this.ui.m_emoGrid.GetComponent<UIDragScrollView>());
            UnityEngine.Object.Destroy(this.ui.m_emoGrid.GetComponent<BoxCollider>());
            UIGrid grid_1 = ui.m_emoGrid.AddComponent<UIGrid>();
            grid_1.arrangement = UIGrid.Arrangement.Vertical;
            // With vertical arrangement and maxPerLine 4, items fill columns of four and the grid
            // grows sideways, which matches the horizontal scrolling set above.
            grid_1.maxPerLine = 4;
            grid_1.cellWidth = 70;
            grid_1.cellHeight = 70;
            grid_1.transform.localPosition = new Vector3(-275, 100, 0f);
            GameObject obj = grid_1.transform.Find("item").gameObject;
            UIAtlas atlas = Resources.Load<UIAtlas>("PicPrefabs/EmotionIcon");
            // The atlas is set on the template before cloning, so every clone uses it.
            obj.GetComponent<UISprite>().atlas = atlas;
            obj.SetActive(false);
            
            for (int i = 0; i < atlas.spriteList.Count; i++)
            {
                if (atlas.spriteList[i].name.Substring(0, 1).Equals("0"))
                {
                    GameObject item = UnityEngine.Object.Instantiate(obj);
                    item.transform.parent = grid_1.transform;
                    item.transform.localScale = Vector3.one;
                    UISprite sp = item.GetComponent<UISprite>();
                    sp.SetDimensions(30, 30);
                    sp.spriteName = atlas.spriteList[i].name;
                    item.SetActive(true);

                    UIDragScrollView dragView = item.AddComponent<UIDragScrollView>();
                    dragView.scrollView = ui.m_emoScrollview;
                    UIEventListener.Get(item).onClick = delegate(GameObject obj1) 
                    {
                        // The token is the sprite name in angle brackets; StringToBytes later
                        // turns tokens shaped like <digit_number> into face id bytes.
                        ui.m_uiInput.value += string.Format("<{0}>", sp.spriteName);
                        setEmotionPanelActive(false);
                    };
                }
            }
            UnityEngine.Object.DestroyImmediate(obj);
            grid_1.Reposition();
            setEmotionPanelActive(false);
        }

    }

    /// <summary>
    /// Mirror of setLovePanelActive: opening the emoticon panel closes the phrase panel.
    /// </summary>
    private void setEmotionPanelActive(bool ac)
    {
        if (ui != null)
        {
            ui.m_emoScrollview.transform.parent.gameObject.SetActive(ac);
            ui.m_emotionPal.gameObject.SetActive(ac);
            if (ac)
            {
                setLovePanelActive(false);
            }
        }
    }

    /// <summary>
    /// On the public tab the badge shows only when model.SumNewMessageCount is above 0. On the
    /// private tab with the window active, the total is reset to 0. The main UI's counter is
    /// refreshed in every case, even before this UI exists.
    /// </summary>
    public void SetNewMessageCount()
    {
        if (ui != null)
        {
            ui.m_rightTabNum.SetActive(false);
            if (curTypeIndex == 0)
            {
                if (model.SumNewMessageCount > 0)
                {
                    ui.m_rightTabNum.SetActive(true);
                    ui.m_rightTabNumLbl.text = model.SumNewMessageCount.ToString();
                }
            }
            else if (curTypeIndex == 1 && ui.gameObject.activeSelf)
            {
                Singleton<NewChatModule>.Instance.model.SumNewMessageCount = 0;
                ui.m_rightTabNum.SetActive(false);
            }
        }
        Singleton<UI_MainModule>.Instance.SetNewMessageCount();
    }

    #region Friend
    /// <summary>
    /// Clears any existing tiles, then turns ui.m_friendGrid into a horizontal 190×122 UIGrid; the
    /// "item" child is hidden and kept as the tile template for createOneFriend. It also wires the
    /// close button that ends the current conversation.
    /// </summary>
    private void initFriend()
    {
        if (ui != null)
        {
            //删除老的， 新建grid

            clearFriendList();

            UnityEngine.Object.Destroy(this.ui.m_friendGrid.GetComponent<UIDragScrollView>());
            UnityEngine.Object.Destroy(this.ui.m_friendGrid.GetComponent<BoxCollider>());
            m_friendGrid = ui.m_friendGrid.AddComponent<UIGrid>();
            m_friendGrid.arrangement = UIGrid.Arrangement.Horizontal;
            m_friendGrid.cellWidth = 190;
            m_friendGrid.cellHeight = 122;
            m_friendGrid.transform.localPosition = new Vector3(-377, 0, 0f);
            GameObject obj = m_friendGrid.transform.Find("item").gameObject;
            obj.SetActive(false);

            // Removes the current partner's tile and deletes that partner's private messages from
            // the shared model list, then selects the first remaining partner or clears the
            // private state.
            UIEventListener.Get(ui.m_BtnClose).onClick = delegate(GameObject obj1) 
            {
                removeFromFriendListByName(m_currPlayerName);
                List<ChatInfo> chatInfos = model.ListChatInfos;
                // Walks backwards so that removing an entry does not shift an unvisited one into
                // the current index.
                for (int i = chatInfos.Count - 1; i >= 0; i--)
                {
                    if (chatInfos[i].chanel == 6 && m_currPlayerName.Equals(chatInfos[i].playerName))
                    {
                        chatInfos.Remove(chatInfos[i]);
                    }
                }
                if (m_friendList.Count > 0)
                {
                    m_currPlayerName = new List<string>(m_friendList.Keys)[0];
                }
                else
                {
                    m_currPlayerName = string.Empty;
                    isHavePrivate = false;
                }

                chanelTab();
                UpdateChatLabel();
            };
        }
    }

    /// <summary>
    /// Closes every open conversation, as the close button does for one.
    /// </summary>
    public void CloseConversations()
    {
        // Unlike the close button, this leaves private messages in model.ListChatInfos; only the
        // tiles and the current partner are dropped.
        clearFriendList();
        m_currPlayerName = string.Empty;
        isHavePrivate = false;
        chanelTab();
    }

    private void clearFriendList()
    {
        // The keys are copied first because removeFromFriendListByName removes entries from
        // m_friendList, and changing a Dictionary while enumerating it throws.
        List<string> names = new List<string>(m_friendList.Keys);
        for (int i = 0; i < names.Count; i++) 
        {
            removeFromFriendListByName(names[i]);
        }
        m_friendList.Clear();
    }

    private void removeFromFriendListByName(string playerName)
    {
        // Unknown names are ignored. DestroyImmediate removes the tile from the hierarchy before
        // the grid repositions, so the remaining tiles close the gap in the same frame.
        if (m_friendList.ContainsKey(playerName))
        {
            UnityEngine.Object.DestroyImmediate(m_friendList[playerName].go);
            m_friendList[playerName].go = null;
            m_friendList.Remove(playerName);
            
        }
        if (m_friendGrid != null) 
        {
            m_friendGrid.Reposition();
        }
    }

    private void createFriendList()
    {
        // Adds a tile for each distinct sender of a private message, in model order;
        // createOneFriend skips names already present, so repeated calls add only new partners.
        if (ui != null && m_friendGrid != null)
        {
            //从新list
            List<ChatInfo> list = model.ListChatInfos;
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].chanel == 6)
                {
                    createOneFriend(list[i]);
                }
            }

            m_friendGrid.Reposition();
        }
    }

    public void OpenOneFriend(ChatInfo cInfo) 
    {
        // Adds a tile for the partner if it is not there yet, makes that partner current and
        // switches to the private tab; chanelTab then rebuilds the list, re-filters the chat and
        // highlights the tile.
        Singleton<NewChatModule>.Instance.createOneFriend(cInfo);
        Singleton<NewChatModule>.Instance.curTypeIndex = 1;
        Singleton<NewChatModule>.Instance.isHavePrivate = true;
        Singleton<NewChatModule>.Instance.m_currPlayerName = cInfo.playerName;
        Singleton<NewChatModule>.Instance.chanelTab();
    }

    private void createOneFriend(ChatInfo cInfo)
    {
        // Does nothing before initFriend has created m_friendGrid. Otherwise it clones the
        // template, fills the name and country labels, wires a click that switches the current
        // partner and registers the tile under the player name.
        if (ui != null && m_friendGrid != null)
        {
            if (m_fSingleItem == null)
            {
                m_fSingleItem = m_friendGrid.transform.Find("item").gameObject;
            }
            if (!m_friendList.ContainsKey(cInfo.playerName))
            {
                FriendItem item = new FriendItem();
                item.m_playerName = cInfo.playerName;
                item.go = UnityEngine.Object.Instantiate(m_fSingleItem);
                item.go.transform.parent = m_friendGrid.transform;
                item.go.SetActive(true);
                item.m_name = item.go.transform.Find("php_name").GetComponent<UILabel>();
                item.m_name.alignment = NGUIText.Alignment.Center;
                item.m_name.pivot = UIWidget.Pivot.Center;
                item.m_name.overflowMethod = UILabel.Overflow.ShrinkContent;
                item.m_name.text = cInfo.playerName;

                item.m_contry = item.go.transform.Find("php_contry").GetComponent<UILabel>();
                item.m_contry.text = cInfo.GetCountry();

                item.m_noSelect = item.go.transform.Find("php_noSelect").gameObject;
                item.m_select = item.go.transform.Find("php_select").gameObject;

                GameObject btn = item.go.transform.Find("php_btn").gameObject;
                UIDragScrollView dragView = btn.AddComponent<UIDragScrollView>();
                dragView.scrollView = ui.privaveScrollview;
                // The closure captures cInfo, so the tile always switches to the name it was
                // created for; clicking the partner that is already current is ignored.
                UIEventListener.Get(btn).onClick = delegate(GameObject obj1) 
                {
                    if (!m_currPlayerName.Equals(cInfo.playerName))
                    {
                        m_currPlayerName = cInfo.playerName;
                        UpdateChatLabel();
                        refleshBeSelectFriendList();
                    }
                };

                m_friendList.Add(cInfo.playerName, item);
            }
            m_friendGrid.Reposition();
        }
    }

    public void RefleshUnKnownChat(string playerName, string country)
    {
        // Fills a tile's country label only while it is still empty, so a country already shown is
        // not overwritten; names without a tile are ignored.
        if (m_friendList.ContainsKey(playerName) && string.IsNullOrEmpty(m_friendList[playerName].m_contry.text))
        {
            m_friendList[playerName].m_contry.text = country;
        }
    }

    private void refleshBeSelectFriendList()
    {
        // At most one tile, the one whose name equals m_currPlayerName, shows its selected state;
        // with no current partner, none do.
        foreach (FriendItem v in m_friendList.Values)
        {
            bool isSelect = m_currPlayerName.Equals(v.m_playerName);
            v.m_noSelect.SetActive(!isSelect);
            v.m_select.SetActive(isSelect);
        }
    }
    #endregion

    private void setChatScrollView()
    {
        // Makes the chat label 560 wide, left-aligned and top-pivoted, growing in height with its
        // text, with a collider sized to match; clicks on the background close the emoticon panel.
        // ChatLabelClick is added only if absent, so repeated calls don't stack it.
        if (ui != null) 
        {
            ui.m_chatScrollview.movement = UIScrollView.Movement.Vertical;
            ui.m_chatLabel.overflowMethod = UILabel.Overflow.ResizeHeight;
            ui.m_chatLabel.width = 560;
            ui.m_chatLabel.alignment = NGUIText.Alignment.Left;
            ui.m_chatLabel.pivot = UIWidget.Pivot.Top;
            ui.m_chatLabel.GetComponent<BoxCollider>().isTrigger = true;
            ui.m_chatLabel.autoResizeBoxCollider = true;

            UIEventListener.Get(ui.m_chatScrollview.transform.parent.Find("Bg").gameObject).onClick = delegate(GameObject obj)
            {
                this.setEmotionPanelActive(false);
            };

            ChatLabelClick script = ui.m_chatLabel.GetComponent<ChatLabelClick>();
            if (script == null) 
            {
                script = ui.m_chatLabel.gameObject.AddComponent<ChatLabelClick>();
            }

            // Setting empty text also measures the panel height through setChatLabelContent.
            this.setChatLabelContent(string.Empty);
        }
    }

    private void setChatLabelContent(string content) 
    {
        // Lays out the label against the cached panel height H. With the top pivot, a label
        // shorter than H is pinned 5 units under the top and scrolling is turned off; a taller
        // label is shifted up by its overflow and scrolling is turned on. Example: H = 400 and
        // height 300 give y = 195 with scrolling off; height 600 gives y = 200 + 200 = 400 with
        // scrolling on.
        if (ui != null)
        {
            if (m_chatScrollViewH == 0)
            {
                UIPanel p = ui.m_chatScrollview.gameObject.GetComponent<UIPanel>();
                // If the panel reports a height of 0, the measurement is tried again on the next
                // call.
                m_chatScrollViewH = (int)p.GetViewSize().y;
            }
            ui.m_chatLabel.text = content;
            float labH = ui.m_chatLabel.height;
            if (m_chatScrollViewH > labH)
            {
                ui.m_chatLabel.transform.localPosition = new Vector3(0, m_chatScrollViewH / 2 - 5, 0);
                ui.m_chatScrollview.enabled = false;
            }
            else
            {
                ui.m_chatLabel.transform.localPosition = new Vector3(0, m_chatScrollViewH / 2 + (labH - m_chatScrollViewH), 0);
                ui.m_chatScrollview.enabled = true;
            }
        }
    }
    private void OnClickLeftTab()
    {
        // Only swaps the public and private panels and the tab highlights; chanelTab decides what
        // else is shown.
        ui.m_private.SetActive(false);
        ui.m_public.SetActive(true);

        ui.m_LeftSelect.gameObject.SetActive(true);
        ui.m_LeftNoSelect.gameObject.SetActive(false);
        ui.m_RightSelect.gameObject.SetActive(false);
        ui.m_RightNoSelect.gameObject.SetActive(true);
    }

    private void OnClickRightTab()
    {
        ui.m_private.SetActive(true);
        ui.m_public.SetActive(false);

        ui.m_LeftSelect.gameObject.SetActive(false);
        ui.m_LeftNoSelect.gameObject.SetActive(true);
        ui.m_RightSelect.gameObject.SetActive(true);
        ui.m_RightNoSelect.gameObject.SetActive(false);
    }

    private void publicOpenTab()
    {
        // Sets the header text for the current sub-tab and shows the selected sprite for that
        // sub-tab and the unselected sprite for the other three.
        if (ui != null)
        {
            switch (currPublicOpenTab)
            {
                case PublicOpenTab.ALL:
                    ui.m_uiLblLeft.text = string.Format("公共频道({0})", "全");
                    break;
                case PublicOpenTab.CONTRY:
                    ui.m_uiLblLeft.text = string.Format("公共频道({0})", "国");
                    break;
                case PublicOpenTab.FAMILY:
                    ui.m_uiLblLeft.text = string.Format("公共频道({0})", "家");
                    break;
                case PublicOpenTab.GANG:
                    ui.m_uiLblLeft.text = string.Format("公共频道({0})", "帮");
                    break;
            }
            ui.m_psAllNoSelect.gameObject.SetActive(currPublicOpenTab != PublicOpenTab.ALL);
            ui.m_psAllSelect.gameObject.SetActive(currPublicOpenTab == PublicOpenTab.ALL);
            ui.m_psJiazuNoSelect.gameObject.SetActive(currPublicOpenTab != PublicOpenTab.FAMILY);
            ui.m_psJiazuSelect.gameObject.SetActive(currPublicOpenTab == PublicOpenTab.FAMILY);
            ui.m_psBangpaiNoSelect.gameObject.SetActive(currPublicOpenTab != PublicOpenTab.GANG);
            ui.m_psBangpaiSelect.gameObject.SetActive(currPublicOpenTab == PublicOpenTab.GANG);
            ui.m_psGuojiaNoSelect.gameObject.SetActive(currPublicOpenTab != PublicOpenTab.CONTRY);
            ui.m_psGuojiaiSelect.gameObject.SetActive(currPublicOpenTab == PublicOpenTab.CONTRY);
        }
    }

    private void chanelTab()
    {
        // Applies curTypeIndex to the view. The public tab shows the dropdown and send bar. The
        // private tab shows the no-conversation view or the partner list and keeps the send bar
        // only when a conversation exists; in that case it also rebuilds tiles, re-filters the
        // chat and highlights the current partner.
        if (ui != null)
        {
            if (curTypeIndex == 0)
            {
                this.OnClickLeftTab();
                ui.m_publicNoSelect.SetActive(!isOpenPublic);
                ui.m_publicSelect.SetActive(isOpenPublic);
                ui.m_LeftDownJt.gameObject.SetActive(!isOpenPublic);
                ui.m_LeftUpJt.gameObject.SetActive(isOpenPublic);

                ui.m_downBar.SetActive(true);
                ui.m_whisperysPal.gameObject.SetActive(true);
                ui.m_siliaoLbl.gameObject.SetActive(false);
            }
            else if (curTypeIndex == 1)
            {
                this.OnClickRightTab();
                ui.m_privateNoHave.SetActive(!isHavePrivate);
                ui.m_privateHave.SetActive(isHavePrivate);

                ui.m_downBar.SetActive(isHavePrivate);
                if (isHavePrivate) 
                {
                    this.createFriendList();
                    UpdateChatLabel();
                    refleshBeSelectFriendList();

                }

                ui.m_whisperysPal.gameObject.SetActive(false);
                ui.m_siliaoLbl.gameObject.SetActive(true);
            }
        }
    }

    private void setSelectChanel(int chanel)
    {
        // Takes channel 1–3. The chosen entry moves to slot 0 and stays visible, while the others
        // fill slots 1 and 2 in index order and are hidden. Example: channel 2 puts entry 1 in
        // slot 0, entry 0 in slot 1 and entry 2 in slot 2.
        if (this.curSelectedChanelIndex == chanel)
        {
            return;
        }
        this.curSelectedChanelIndex = chanel;
        int selectIndex = curSelectedChanelIndex - 1;
        int noSelectIndex = 1;
        selectedchanelObjs[selectIndex].transform.parent.localPosition = this.selectedPos[0];
        selectedchanelObjs[selectIndex].transform.parent.gameObject.SetActive(true);

        for (int i = 0; i < this.selectedchanelObjs.Count; i++)
        {
            if (i == selectIndex)
            {
                continue;
            }
            selectedchanelObjs[i].transform.parent.localPosition = this.selectedPos[noSelectIndex];
            selectedchanelObjs[i].transform.parent.gameObject.SetActive(false);
            noSelectIndex++;
        }

        isdisplay = false;
    }

    /// <summary>
    /// 帮派,公会频道选中
    /// </summary>
    /// <param name="obj"></param>
    public void OnClickButtons(GameObject obj)
    {
        // Clicking the selected entry toggles the other two entries open or closed; clicking
        // another entry selects it through setSelectChanel, which also collapses the list. Objects
        // that are not dropdown buttons are ignored.
        for(int i = 0;i < this.selectedchanelObjs.Count;i++)
        {
            if (obj == this.selectedchanelObjs[i])
            {
                if (curSelectedChanelIndex == i + 1)
                {
                    if (isdisplay)
                    {
                        for (int j = 0; j < this.selectedchanelObjs.Count; j++)
                        {
                            if (j+1 == curSelectedChanelIndex)
                            {
                                continue;
                            }
                            selectedchanelObjs[j].transform.parent.gameObject.SetActive(false);
                        }
                        isdisplay = false;
                    }
                    else
                    {
                        for (int j = 0; j < this.selectedchanelObjs.Count; j++)
                        {
                            if (j+1 == curSelectedChanelIndex)
                            {
                                continue;
                            }
                            selectedchanelObjs[j].transform.parent.gameObject.SetActive(true);
                        }
                        isdisplay = true;
                    }
                }
                else
                {
                    this.setSelectChanel(i+1);
                }
                return ;
            }
        }
    }

    void OnClickSend(GameObject go)
    {
        // Empty input sends nothing. A private send names m_currPlayerName as recipient and a
        // public send names none; both pass id 0, flag 0 and color uint.MaxValue, and the input is
        // cleared afterwards.
        if (ui.m_uiInput.value.Equals(string.Empty))
        {
            return;
        }
        if (curTypeIndex == 1)//私聊
        {
            this.SendNewChat(this.GetSendChanelType(), 0, m_currPlayerName, this.StringToBytes(ui.m_uiInput.value), 0, uint.MaxValue);
        }
        else if (curTypeIndex == 0)//公共频道
        {
            this.SendNewChat(this.GetSendChanelType(), 0, null, this.StringToBytes(ui.m_uiInput.value), 0, uint.MaxValue);
        }
        ui.m_uiInput.value = string.Empty;
    }

    private enumChatType GetSendChanelType()
    {
        // Example: the public tab with channel 2 selected gives key 0 * 1000 + 2 = 2,
        // CHAT_TYPE_UNION; the private tab with channel 3 gives 1003, CHAT_TYPE_PRIVATE.
        return dicSendChanel[this.curTypeIndex * 1000 + this.curSelectedChanelIndex];
    }

    public void SendNewChat(enumChatType chatType, uint id, string characterName, byte[] chatArray, byte flag, uint dwColor)
    {
        // Nothing is added to model.ListChatInfos here, so the chat text changes only when the
        // model's list does.
        Singleton<BootstrapModels>.Instance.mChatNetWork.SendNewChat(chatType, id, characterName, chatArray, flag, dwColor);
    }
    public void UpdateChatLabel()
    {
        // Rebuilds the chat text from the whole model list on each call, joining matching messages
        // with a blank line. ALL shows every message except codes 5 and 6, the other sub-tabs keep
        // the code equal to the tab's enum value, and the private tab shows only channel-6
        // messages from m_currPlayerName, or nothing when no partner is set.
        if (ui != null)
        {
            List<ChatInfo> list = model.ListChatInfos;
            StringBuilder s = new StringBuilder();
            if (curTypeIndex == 0)//公共频道
            {
                switch (currPublicOpenTab)
                {
                    case PublicOpenTab.ALL:
                        for (int i = 0; i < list.Count; i++)
                        {
                            if (list[i].chanel != 5 && list[i].chanel != 6)
                            {
                                s.Append(list[i].content);
                                s.Append("\n\n");
                            }
                        }
                        break;
                    case PublicOpenTab.FAMILY:
                    case PublicOpenTab.GANG:
                    case PublicOpenTab.CONTRY:
                        for (int i = 0; i < list.Count; i++)
                        {
                            // Example: GANG has the value 2, so only messages with chanel 2, the
                            // union code, are kept.
                            if (list[i].chanel == (int)currPublicOpenTab)
                            {
                                s.Append(list[i].content);
                                s.Append("\n\n");
                            }
                        }
                        break;
                }
            }
            else if (curTypeIndex == 1 && !string.IsNullOrEmpty(m_currPlayerName))//私聊
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].chanel == 6 && m_currPlayerName.Equals(list[i].playerName))
                    {
                        s.Append(list[i].content);
                        s.Append("\n\n");
                    }
                }
            }

            ui.m_chatLabel.text = s.ToString();
            // The built text goes to UIAimFont at the label width minus 20; the label ends up
            // showing UIAimFont.GetChatContent(), not the raw text.
            AimFontHandle(ui.m_chatLabel, ui.m_chatLabel.width - 20, -10);
        }
    }

    void AimFontHandle(UILabel lbl, int lblWidth = 400 - 6, int offset = -8)
    {
        // Runs UIAimFont's expression placement on the label, then lays the label out again with
        // the processed content.
        UIAimFont.CalculateExpressionPos(lbl, lblWidth, offset, true);
        this.setChatLabelContent(UIAimFont.GetChatContent());
    }

    /// <summary>
    /// 将输入的字符串转换为byte[] 这些比较难表达的是c#特有的表情字符串解析
    /// 比如<2_10>,就会找到相应的表情值替换<...>部分 
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    private byte[] StringToBytes(string str)
    {
        // Consumes str from the front. Each pass looks at its first character, appends its GB2312
        // bytes, cuts it off and resets i to -1, so the loop restarts at index 0 of the shorter
        // string. An emoticon token is recognised only when the first character is '<', the first
        // '_' is at index 2 and the first '>' lies beyond index 3.
        int len = str.Length;
        // Starts from an empty array so that ComboBytes can append to it.
        byte[] combo = Encoding.GetEncoding("GB2312").GetBytes(string.Empty);
        int posIndex = 0;
        for (int i = 0; i < len; i++)
        {
            //subStr为精确捕获特殊表情字符串 从<开始
            if (str[i] == '<' && str.IndexOf(">") > (i + 3) && str.IndexOf("_") == (i + 2))
            {
                // Because a token is only taken at index 0, this prefix is empty and posIndex
                // stays 0.
                string s1 = str.Substring(posIndex, str.IndexOf("<"));
                byte[] bs1 = Encoding.GetEncoding("GB2312").GetBytes(s1);
                int _type = -1;
                // Example "<2_10>hi": the type is the digit "2" and the id is the text between '_'
                // and '>', here "10".
                int.TryParse(str.Substring(str.IndexOf("<") + 1, 1), out _type);
                int _id = -1;
                int.TryParse(str.Substring(str.IndexOf("_") + 1, str.IndexOf(">") - str.IndexOf("_") - 1), out _id);
                combo = ComboBytes(combo, bs1);
                if (_type != -1 && _id != -1)
                {
                    byte[] bs2 = this.ConvertEmotionToByte(_type, _id);
                    if (bs2 == null)
                    {
                        // An id with no known face keeps the token's literal text, for example
                        // "<2_10>" as GB2312 bytes.
                        string s2 = str.Substring(str.IndexOf("<"), str.IndexOf(">") + 1);
                        bs2 = Encoding.GetEncoding("GB2312").GetBytes(s2);
                    }
                    combo = ComboBytes(combo, bs2);
                }
                // Processing continues after the '>', so "<2_10>hi" goes on with "hi".
                str = str.Substring(str.IndexOf(">") + 1);
                len = str.Length;
                i = -1;
            }
            else
            {
                byte[] bs3 = Encoding.GetEncoding("GB2312").GetBytes(str.Substring(0, 1));
                combo = ComboBytes(combo, bs3);
                str = str.Substring(1);
                len = str.Length;
                i = -1;
            }
        }
        return combo;
    }

    private byte[] ComboBytes(byte[] b1, byte[] b2)
    {
        // Returns a new array holding b1's bytes followed by b2's; both inputs are left unchanged.
        var newByte = new byte[b1.Length + b2.Length];
        b1.CopyTo(newByte, 0);
        b2.CopyTo(newByte, b1.Length);

        return newByte;
    }

    /// <summary>
    /// 将c#中的特化表情预先做为Face来处理的
    /// 当然也可以去掉这个表情字符串格式限制，放开自定义字符串，这样会导致所有输入都要扫描一次
    /// </summary>
    /// <param name="_type"></param>
    /// <param name="id"></param>
    /// <returns></returns>
    private byte[] ConvertEmotionToByte(int _type, int id)
    {
        // _type is not used. The id is cast to ushort and looked up through Face.showid in
        // ChatModel.faces; the face's id bytes are returned, or null when the id is unknown.
        ushort face_sid = (ushort)id;
        Face f = new Face();
        f.SetShowId(face_sid);
        if (ChatModel.faces.ContainsKey(f.showid))
        {
            return f.GetIdBytes();
        }
        return null;
    }

    public void Hide()
    {
        // Both Hide and Show do nothing until Init has created ui; Show also does not refresh the
        // chat text, unlike Init.
        if (ui != null)
        {
            ui.Hide();
        }
    }

    public void Show()
    {
        if (ui != null)
        {
            ui.Show();
        }
    }

    /// <summary>
    /// One partner tile: its GameObject, its name and country labels and the two highlight states
    /// that refleshBeSelectFriendList toggles.
    /// </summary>
    public class FriendItem
    {
        public GameObject go;
        public UILabel m_name;
        public UILabel m_contry;
        public GameObject m_select;
        public GameObject m_noSelect;

        public string m_playerName;
    }
}
