/*
 * Controls the main screen: a home page with three expandable button groups, a tab bar that swaps
 * between the home, chat, society and rabbit pages, a slide-out menu, and header labels for the
 * player's name, level, money, vitality, portrait and luck. curIndex records the visible page, and
 * every tab handler hides the current page through HideLastPage before changing it. The header
 * setters read data that the network classes keep in BootstrapModels and do nothing until the
 * screen is built, so network handlers can call them at any time.
 */
using UnityEngine;
using NGUI;
using Com.Norravel.NetWork;
using Assets.Scripts.Command;

public class UI_MainModule : Singleton<UI_MainModule> {

    public UI_Main ui;
    /// <summary>
    /// Page index: 0 home, 1 chat, 2 society, 3 rabbit; HideLastPage uses it to decide which page
    /// to hide.
    /// </summary>
    public int curIndex = 0;

    /// <summary>
    /// Last luck level found by SetLuck; it is reset to 1 on each call.
    /// </summary>
    int luck = 1;
    /// <summary>
    /// isOpened is whether the slide-out menu is open; isMoved is true while its open or close
    /// animation runs and blocks further toggles.
    /// </summary>
    private bool isOpened;
    private bool isMoved;
    private CloseMore m_closeMore;
    private GameObject m_firstPageBg;

    /// <summary>
    /// At most one of these three is true after any home-button click, since each toggle clears the
    /// other two; handleHome mirrors them onto the sub-menu objects.
    /// </summary>
    private bool isOpenStrengthen = false;
    private bool isOpenShop = false;
    private bool isOpenTask = false;

    /// <summary>
    /// Builds the screen only on the first call; later calls show it again with the role's data and reopen the home
    /// page. The callback runs in both cases, and on first build only after the whole setup inside
    /// the create callback has finished.
    /// </summary>
    public override void Init(System.Action callback = null)
    {
        if (ui == null)
        {
            Singleton<NGUIManager>.Instance.CreateUI<UI_Main>((script) =>
            {
                ui = script;
                ui.Init();
                ui.Show();
                // The first-page background is a prefab instance parented under the main UI, and a
                // click on it collapses any open home sub-menu.
                m_firstPageBg = CreateFirstPage();
                m_firstPageBg.transform.parent = ui.transform;
                m_closeMore = ui.gameObject.AddComponent<CloseMore>();

                initFirstPage();
				UIEventListener.Get(m_firstPageBg).onClick = delegate(GameObject obj) {
                    hideHomeButtons();
				};

                // The menu panel is soft-clipped to a 120 by 200 region and the menu starts at y
                // -365, the closed position that SwitchMenu and OffMenu also use.
                ui.m_uiPanelMenu.clipping = UIDrawCall.Clipping.SoftClip;
                ui.m_uiPanelMenu.baseClipRegion = new Vector4(0, 0, 120, 200);
                isOpened = false;
                isMoved = false;
                ui.m_MenuObj.transform.localPosition = new Vector3(0, -365f);

                // The unread badge starts hidden; SetNewMessageCount shows it when there are
                // unread messages.
                ui.m_BtnNum.transform.parent.gameObject.SetActive(false);

                setPlayerData();
                SetNewMessageCount();
                curIndex = 0;
                UIEventListener.Get(ui.m_BtnFirstPage).onClick = OnClickIndexPage;
                UIEventListener.Get(ui.m_BtnChat).onClick = OnClickChat;
                // The unread badge is wired to the chat handler too, so tapping it opens chat.
                UIEventListener.Get(ui.m_BtnNum).onClick = OnClickChat;
                UIEventListener.Get(ui.m_BtnSociety).onClick = OnClickSociety;
                UIEventListener.Get(ui.m_BtnSignin).onClick = OnClickSignin;
                UIEventListener.Get(ui.m_BtnRabbit).onClick = OnClickRabbit;
                UIEventListener.Get(ui.m_BtnMore).onClick = OnClickMore;
                UIEventListener.Get(ui.m_BtnGift).onClick = delegate(GameObject obj) {
                    Singleton<TipsModule>.Instance.MessageHint("即将开启，敬请期待！");
                };
                UIEventListener.Get(ui.m_BtnVitality).onClick = delegate(GameObject obj) {
                    // Requests a vitality refresh before opening the panel; the panel's number
                    // comes from onlineSoal, which is updated whenever a refresh push is handled.
                    Singleton<BootstrapModels>.Instance.mMobileAppNetWork.RefreshSoul(0);
                    Singleton<VitalityModule>.Instance.Init();

                    SetClickMore(true);
                };
                UIEventListener.Get(ui.m_BtnAccount).onClick = delegate(GameObject obj) {
                    Singleton<TipsDialogModule>.Instance.Open(
                        "切换账户",
                        "确认要切换账户吗？",
                        NGUIText.Alignment.Center,
                        "确定",
                        MessageBtnType.OK_Cancel,
                        delegate
                        {
                            //--切换到登录界面--------------------
                            // 隐藏上一页
                            if (curIndex != 0) {
                                // Hidden before curIndex is reset, because HideLastPage reads
                                // curIndex.
                                HideLastPage();
                                curIndex = 0;
                            }
                            // Chat history and the open conversations are cleared so the next
                            // account does not see this account's messages.
                            Singleton<NewChatModule>.Instance.model.Clear();
                            Singleton<NewChatModule>.Instance.CloseConversations();
                            if(Singleton<SocietyModule>.Instance.ui != null){
                                // The society page's type is reset only when its UI has already
                                // been built.
                                Singleton<SocietyModule>.Instance.SetType(0);
                            }
                            // OffMenu snaps the slide-out menu shut without animation, but does
                            // nothing while a menu animation is still running.
                            OffMenu();
                            Singleton<LoginModule>.Instance.BackToLogin();
                        }
                    );
                    SetClickMore(true);
                };
                if (callback != null)
                    callback();
            }
            , NGUI.NGUIShowType.ONLYONE, false);
        }
        else
        {
            // Later calls reactivate the home page and reread all header labels from current data.
            ui.Show();
            ui.m_home.SetActive(true);
            setPlayerData();
            if (callback != null)
                callback();
        }
    }

    public GameObject CreateFirstPage()
    {
        // Resources.Load needs a prefab named FirstPageTexture under a Resources folder; each call
        // makes a new instance.
        GameObject go = (GameObject)Resources.Load("FirstPageTexture");
        return GameObject.Instantiate(go);
    }

    /// <summary>
    /// Acts only after the main screen has been built, since m_closeMore is created there.
    /// </summary>
    public void SetClickMore(bool ac) {
        if (m_closeMore != null) 
            m_closeMore.isClickMore = ac;
    }

    /// <summary>
    /// Wires the three expandable home buttons (strengthen, shop, task publish), whose sub-buttons
    /// show a coming-soon hint. Each main button's first child gets a TweenAlpha that pulses
    /// opacity between 0 and 1, one second each way, and each sub-menu starts hidden.
    /// </summary>
    void initFirstPage() 
    {
        UIEventListener.Get(ui.m_BtnStrengthen).onClick = delegate(GameObject obj) {
            // Clicking an open group closes it; clicking a closed one opens it and closes the
            // other two.
            isOpenStrengthen = !isOpenStrengthen;
            isOpenShop = false;
            isOpenTask = false;
            handleHome();
        };
        UIEventListener.Get(ui.m_BtnPot_strengthen).onClick = delegate(GameObject obj) {
            Singleton<TipsModule>.Instance.MessageHint("即将开启，敬请期待！");
        };
        UIEventListener.Get(ui.m_BtnHorseSoul).onClick = delegate(GameObject obj) {
            Singleton<TipsModule>.Instance.MessageHint("即将开启，敬请期待！");
        };
        UIEventListener.Get(ui.m_BtnEquip_strengthen).onClick = delegate(GameObject obj) {
            Singleton<TipsModule>.Instance.MessageHint("即将开启，敬请期待！");
        };
        // GetChild(0) requires the button to have at least one child object.
        TweenAlpha tweenStrengthen = ui.m_BtnStrengthen.transform.GetChild(0).gameObject.AddComponent<TweenAlpha>();
        tweenStrengthen.from = 0;
        tweenStrengthen.to = 1;
        tweenStrengthen.style = UITweener.Style.PingPong;
        tweenStrengthen.duration = 1f;
        tweenStrengthen.PlayForward();
        ui.m_strengthenMore.gameObject.SetActive(false);

        UIEventListener.Get(ui.m_BtnShop).onClick = delegate(GameObject obj) {
            isOpenShop = !isOpenShop;
            isOpenStrengthen = false;
            isOpenTask = false;
            handleHome();
        };
        UIEventListener.Get(ui.m_BtnSilver).onClick = delegate(GameObject obj) {
            Singleton<TipsModule>.Instance.MessageHint("即将开启，敬请期待！");
        };
        UIEventListener.Get(ui.m_BtnDot).onClick = delegate(GameObject obj) {
            Singleton<TipsModule>.Instance.MessageHint("即将开启，敬请期待！");
        };
        UIEventListener.Get(ui.m_BtnSilverCard).onClick = delegate(GameObject obj) {
            Singleton<TipsModule>.Instance.MessageHint("即将开启，敬请期待！");
        };
        TweenAlpha tweenshop = ui.m_BtnShop.transform.GetChild(0).gameObject.AddComponent<TweenAlpha>();
        tweenshop.from = 0;
        tweenshop.to = 1;
        tweenshop.style = UITweener.Style.PingPong;
        tweenshop.duration = 1f;
        tweenshop.PlayForward();
        ui.m_shopMore.gameObject.SetActive(false);

        UIEventListener.Get(ui.m_BtnTaskPublish).onClick = delegate(GameObject obj) {
            isOpenTask = !isOpenTask;
            isOpenShop = false;
            isOpenStrengthen = false;
            handleHome();
        };
        UIEventListener.Get(ui.m_BtnCountyTask).onClick = delegate(GameObject obj) {
            Singleton<TipsModule>.Instance.MessageHint("即将开启，敬请期待！");
        };
        UIEventListener.Get(ui.m_BtnFamilyTask).onClick = delegate(GameObject obj) {
            Singleton<TipsModule>.Instance.MessageHint("即将开启，敬请期待！");
        };
        UIEventListener.Get(ui.m_BtnGuaTask).onClick = delegate(GameObject obj) {
            Singleton<TipsModule>.Instance.MessageHint("即将开启，敬请期待！");
        };
        TweenAlpha tweenTask = ui.m_BtnTaskPublish.transform.GetChild(0).gameObject.AddComponent<TweenAlpha>();
        tweenTask.from = 0;
        tweenTask.to = 1;
        tweenTask.style = UITweener.Style.PingPong;
        tweenTask.duration = 1f;
        tweenTask.PlayForward();
        ui.m_taskMore.gameObject.SetActive(false);
    }

    void hideHomeButtons() {
        isOpenTask = false;
        isOpenShop = false;
        isOpenStrengthen = false;
        handleHome();
    }

    void handleHome() {
        ui.m_strengthenMore.gameObject.SetActive(isOpenStrengthen);
        ui.m_shopMore.gameObject.SetActive(isOpenShop);
        ui.m_taskMore.gameObject.SetActive(isOpenTask);
    }

    public void OnClickIndexPage(GameObject obj)
    {
        // Tapping the tab of the page already showing does nothing; the other tabs follow the same
        // rule.
        if (curIndex == 0)
        {
            return;
        }

        // HideLastPage must run before curIndex changes, since it hides the page of the old index.
        HideLastPage();
        ui.m_home.SetActive(true);

        curIndex = 0;
    }

    public void OnClickChat(GameObject obj)
    {
        if (curIndex == 1)
        {
            return;
        }
        HideLastPage();

        // The chat module builds or reshows its own page, and HideLastPage later hides it through
        // NewChatModule's ui.
        Singleton<NewChatModule>.Instance.Init();
        
        curIndex = 1;
    }

    public void OnClickSociety(GameObject obj) {
        if (curIndex == 2) {
            return;
        }
        HideLastPage();

        curIndex = 2;
        Singleton<SocietyModule>.Instance.Init();
    }

    public void OnClickSignin(GameObject obj) {
        // Sign-in is not a tab, so curIndex and the visible page stay unchanged.
        Singleton<LuanWuModule>.Instance.SignIn();
    }

    public void OnClickRabbit(GameObject obj)
    {
        if (curIndex == 3)
        {
            return;
        }
        HideLastPage();

        curIndex = 3;
        Singleton<RabbitModule>.Instance.Init();
    }

    public void OnClickMore(GameObject obj) {
        // Clicks during a menu animation are ignored; isMoved clears in the callback at the end of
        // the sequence.
        if (isMoved)
            return;
        SwitchMenu();
        SetClickMore(true);
    }

    void SwitchMenu()
    {
        // isMoved stays true for the 0.01 s delay plus the 0.2 s move, after which the queued
        // callback clears it.
        isMoved = true;
        if (!isOpened)
        {
            ActionInterval time = new ActionInterval(0.01f);
            ActionBezierTo open = new ActionBezierTo(0.2f, new Vector3(0, 200, 0), new Vector3(0, 0, 0));
            ActionCallback callback = new ActionCallback(() => { isMoved = false; });
            iAction.AddAction(ui.m_MenuObj, new ActionSequence(time, open, callback));
            // Opening draws the menu panel at the shared NGUIManager depth and advances that
            // counter, so it appears above UI opened earlier; closing leaves the depth as is.
            ui.m_uiPanelMenu.depth = Singleton<NGUIManager>.Instance.uiDepth;
            Singleton<NGUIManager>.Instance.uiDepth++;
            isOpened = true;
        }
        else
        {
            ActionInterval time = new ActionInterval(0.01f);
            // Closing moves the menu back to y -365, its starting position.
            ActionMoveTo close = new ActionMoveTo(0.2f, new Vector3(0, -365f, 0));
            ActionCallback callback = new ActionCallback(() => { isMoved = false; });
            iAction.AddAction(ui.m_MenuObj, new ActionSequence(time, close, callback));
            isOpened = false;
        }
    }

    public void OffMenu() {
        if (isMoved)
            return;
        if (isOpened)
        {
            ui.m_MenuObj.transform.localPosition = new Vector3(0, -365f, 0);
            isOpened = false;
        }
    }

    public void SetNewMessageCount() {
        if (ui != null) {
            // The badge is the parent of m_BtnNum and is shown only when the summed unread count
            // is above zero.
            if (Singleton<NewChatModule>.Instance.model.SumNewMessageCount > 0) {
                ui.m_BtnNum.transform.parent.gameObject.SetActive(true);
                ui.m_uiLblNum.text = Singleton<NewChatModule>.Instance.model.SumNewMessageCount.ToString();
            } else {
                ui.m_BtnNum.transform.parent.gameObject.SetActive(false);
            }
        }
    }

    private void HideLastPage()
    {
        //隐藏所有二级页面
        if (curIndex == 0)
        {
            // Leaving home also collapses any open home sub-menu, so it reopens collapsed.
            hideHomeButtons();
            ui.m_home.SetActive(false);
        }
        else if (curIndex == 1)
        {
            // Pages that were never built are skipped; hiding is a SetActive(false) on the
            // module's own UI object.
            if(Singleton<NewChatModule>.Instance.ui != null){
                Singleton<NewChatModule>.Instance.ui.gameObject.SetActive(false);
            }
        }
        else if (curIndex == 2)
        {
            if(Singleton<SocietyModule>.Instance.ui != null){
                Singleton<SocietyModule>.Instance.ui.gameObject.SetActive(false);
            }
        }
        else if (curIndex == 3)
        {
            if (Singleton<RabbitModule>.Instance.ui != null)
            {
                Singleton<RabbitModule>.Instance.ui.gameObject.SetActive(false);
            }
        }
    }

    private void setPlayerData()
    {
        // Each label's alignment is set just before its text is filled; SetFace sets sprites, not
        // a label, so it has no alignment call.
        NguiTool.SetLblLeft(ui.m_uiLblName);
        SetRoleName();
        NguiTool.SetLblLeft(ui.m_uiLblCombat);
        SetFightPoint();
        NguiTool.SetLblCenter(ui.m_uiLblLv);
        SetLevel();
        NguiTool.SetLblRight(ui.m_uiLblSum);
        SetBind_money();
        NguiTool.SetLblRight(ui.m_uiLblUseable);
        SetBindmoney_limit();
        SetFace();
        NguiTool.SetLblRight(ui.m_uiLblVitality);
        SetVitality();
        NguiTool.SetLblLeft(ui.m_uiLblLuck);
        SetLuck();
    }

    string MoneyFormat(int money)
    {
        // Splits a raw amount into three units at factors of 1000: 12345678 gives 12 锭 345 两 678
        // 文. The bracketed hex codes and [-] are NGUI colour tags around the first two unit names.
        return money / 1000000 + " [38ff35]锭[-] " + money % 1000000 / 1000 + " [fff716]两[-] " + money % 1000 + " 文";
    }

    public void SetRoleName()
    {
        if (ui != null)
        {
            // The selected role is looked up by m_eSelRoleID, and its name bytes go through
            // GetPureBytes and GB2312 decoding as in the award handler.
            stRole myRole = Singleton<CreateCharacterModel>.Instance.m_role[(int)Singleton<CreateCharacterModel>.Instance.m_eSelRoleID];
            if (myRole != null)
            {
                ui.m_uiLblName.text = System.Text.Encoding.GetEncoding("GB2312").GetString(CommonTool.GetPureBytes(myRole.name));
            }
        }
    }

    public void SetFightPoint()
    {
        if (ui != null)
        {
            // If the network data has not arrived yet, the label keeps its previous text; the
            // other header setters behave the same.
            if (Singleton<BootstrapModels>.Instance.mLuanWuNetWork.FightPointData != null)
            {
                ui.m_uiLblCombat.text = Singleton<BootstrapModels>.Instance.mLuanWuNetWork.FightPointData.val.ToString();
            }

        }
    }

    public void SetLevel()
    {
        if (ui != null)
        {
            if (Singleton<BootstrapModels>.Instance.mDataNetWork.mainUserData != null)
            {
                ui.m_uiLblLv.text = Singleton<BootstrapModels>.Instance.mDataNetWork.mainUserData.data.level.ToString();
            }

        }
    }

    public void SetBind_money()
    {
        if (ui != null)
        {
            if (Singleton<BootstrapModels>.Instance.mDataNetWork.mainUserData != null)
            {
                ui.m_uiLblSum.text = MoneyFormat((int)Singleton<BootstrapModels>.Instance.mDataNetWork.mainUserData.data.bind_money);
            }
        }
    }

    public void SetBindmoney_limit()
    {
        if (ui != null)
        {
            if (Singleton<BootstrapModels>.Instance.mProNetWork.BindMoneyLimitData != null)
            {
                ui.m_uiLblUseable.text = MoneyFormat((int)Singleton<BootstrapModels>.Instance.mProNetWork.BindMoneyLimitData.bindmoney_limit);
            }
        }
    }

    public void SetFace()
    {
        if (ui != null)
        {
            if (Singleton<BootstrapModels>.Instance.mMap2NetWork.stateData != null)
            {
                int face = Singleton<BootstrapModels>.Instance.mMap2NetWork.stateData.data.face;
                // Even face values show the woman sprite and odd ones the man sprite: face 3 shows
                // the man, face 4 the woman.
                bool isWoman = ((face % 2) == 0);
                ui.m_uiMan.gameObject.SetActive(!isWoman);
                ui.m_uiSprWoman.gameObject.SetActive(isWoman);
            }
        }
    }

    public void SetVitality()
    {
        if (ui != null)
        {
            if (Singleton<BootstrapModels>.Instance.mMobileAppNetWork.onlineSoal != null)
            {
                ui.m_uiLblVitality.text = Singleton<BootstrapModels>.Instance.mMobileAppNetWork.onlineSoal.totalValue.ToString();
            }
        }
    }

    public void SetLuck()
    {
        if (ui != null)
        {
            NguiTool.SetLblLeft(ui.m_uiLblLuck);
            // Luck, text and colour are reset to the plain default first, so missing data or no
            // matching uid shows 运气平平 in white.
            luck = 1;
            string txt = "运气平平";
            Color color = new Color(255 / 255f, 255 / 255f, 255 / 255f);
            if (Singleton<BootstrapModels>.Instance.mProNetWork.LuckData != null)
            {
                stAnsTodayLuckStatusUserCmd.SeptData[] datas = Singleton<BootstrapModels>.Instance.mProNetWork.LuckData.sept_data;
                int uid = (int)Singleton<BootstrapModels>.Instance.mProNetWork.LuckData.uid;
                // Finds the entry whose uid matches LuckData.uid; without a match luck stays 1.
                for (int i = 0; i < datas.Length; i++)
                {
                    if (datas[i].uid == uid)
                    {
                        luck = datas[i].luck;
                        break;
                    }
                }

                // Levels pair up into tiers: 1 and 2 keep the default, 3–4, 5–6 and 7–8 each get a
                // text and colour, and 9 is the top tier. Values outside 1 to 9 have no case and
                // also keep the default. Colours are 0–255 channel values divided by 255, so luck
                // 6 gives 吉星高照 in yellow (255, 250, 0).
                switch (luck)
                {
                    case 1:
                    case 2:
                        break;
                    case 3:
                    case 4:
                        txt = "小有运道";
                        color = new Color(5 / 255f, 185 / 255f, 255 / 255f);
                        break;
                    case 5:
                    case 6:
                        txt = "吉星高照";
                        color = new Color(255 / 255f, 250 / 255f, 0 / 255f);
                        break;
                    case 7:
                    case 8:
                        txt = "洪福齐天";
                        color = new Color(0 / 255f, 255 / 255f, 0 / 255f);
                        break;
                    case 9:
                        txt = "至尊宝";
                        color = new Color(221 / 255f, 19 / 255f, 255 / 255f);
                        break;
                }
            }
            ui.m_uiLblLuck.text = txt;
            ui.m_uiLblLuck.color = color;
        }
    }

    //----隐藏-------------------------
    public void Hide()
    {
        // Hide and Show only act once the screen has been built and, unlike Init, do not reread
        // the header data.
        if (ui != null)
        {
            ui.Hide();
        }
    }

    //--显示---------
    public void Show()
    {
        if (ui != null)
        {
            ui.Show();
        }
    }

}
