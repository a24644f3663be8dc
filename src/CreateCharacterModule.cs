/*
 * Runs the character-creation screen. The first Init creates the UI, wires its buttons to the
 * shared m_info (sex, weapon, country, name) and draws the initial state. After every change,
 * setChange redraws each selected or unselected marker from m_info. The country picker is a
 * wrapped, centring scroll list, and the name of the centred child is parsed into a CountryName.
 * Pressing create checks the name length locally, stores it in m_info and hands it to the network
 * name check. After a successful check, the create command is built from m_info.
 */
using UnityEngine;
using Assets.Scripts.Command;
using Com.Norravel.NetWork;
using System;

public class CreateCharacterModule : Singleton<CreateCharacterModule>
{
    public enum Weapon : uint
    {
        dao = 0,
        jian = 1,
        qiang = 2,
        gong = 3
    }
    /// <summary>
    /// The numeric values are what is sent to the server as the country. initGuo parses the
    /// picker's child object names against these member names, so those names must match exactly.
    /// </summary>
    public enum CountryName : uint
    {
        tang = 9, /// CID_Tang
        zhao = 5,/// CID_Zhao
        wei = 4,/// CID_Wei
        wu = 7,/// CID_Wu
        yan = 12,/// CID_Yan
        song = 11,/// CID_Song
        chu = 2,/// CID_Chu
        han = 3,/// CID_Han
        qi = 10,/// CID_Qi
        qin = 8,/// CID_Qin

    }
    public class CreateRoleInfo
    {
        public string m_name;
        public Sex m_sex;
        public CreateCharacterModule.Weapon m_weapon;
        public CreateCharacterModule.CountryName m_countryName;
        public CreateRoleInfo(string name, Sex sex, CreateCharacterModule.Weapon weapon, CreateCharacterModule.CountryName countryName)
        {
            m_name = name;
            m_sex = sex;
            m_weapon = weapon;
            m_countryName = countryName;
        }
        public CreateRoleInfo()
        { }
    }
    public UI_CreateRole Ui;
    public CreateCharacterModel Model;
    /// <summary>
    /// Starts as male, dao and tang with an empty name; setChange shows these on first open, and
    /// CreateCharacterNetWork reads this object when sending.
    /// </summary>
    public CreateRoleInfo m_info = new CreateRoleInfo(string.Empty, Sex.MALE, CreateCharacterModule.Weapon.dao, CreateCharacterModule.CountryName.tang);
    public uint weaponId = 11251;
    /// <summary>
    /// On the first call, the UI is created and its callback runs Ui.Init, initModule and Show, in
    /// that order. Later calls only show the existing UI. Model is assigned whenever it is still
    /// null, apart from the UI callback.
    /// </summary>
    public override void Init(Action callback = null)
    {
        if (Ui == null)
        {
            NGUI.NGUIManager.Instance.CreateUI<UI_CreateRole>((UI_CreateRole script) => 
                {
                    // Ui is assigned only inside this callback, so initModule and setChange, which
                    // dereference Ui, must run after it.
                    this.Ui = script;
                    Ui.Init();
                    initModule();
                    Ui.Show();
                }, NGUI.NGUIShowType.ONLYONE, false
            );
        }
        else
        {
            Ui.Show();
        }

        if (Model == null)
        {
            Model = CreateCharacterModel.Instance;
        }
    }
    private void initModule()
    {
        initGuo();

        Ui.m_uiInput.selectAllTextOnFocus = false;
        // The placeholder is found as a child named "Label" and is clamped to 290 by 24 with a
        // left pivot and a font size of 24.
        UILabel placeholder = Ui.m_uiInput.transform.Find("Label").GetComponent<UILabel>();
        placeholder.overflowMethod = UILabel.Overflow.ClampContent;
        placeholder.SetDimensions(290, 24);
        placeholder.pivot = UIWidget.Pivot.Left;
        placeholder.fontSize = 24;
       
        // Each option handler sets one field of m_info and then calls setChange to redraw every
        // marker.
        UIEventListener.Get(this.Ui.m_BtnNanNo).onClick = (GameObject obj) =>
        {
            m_info.m_sex = Sex.MALE;
            setChange();
        };
        UIEventListener.Get(this.Ui.m_BtnNvNo).onClick = (GameObject obj) =>
        {
            m_info.m_sex = Sex.FEMALE;
            setChange();
        };
        UIEventListener.Get(this.Ui.m_BtnDaoNo).onClick = (GameObject obj) =>
        {
            m_info.m_weapon = Weapon.dao;
            setChange();
        };
        UIEventListener.Get(this.Ui.m_BtnJianNo).onClick = (GameObject obj) =>
        {
            m_info.m_weapon = Weapon.jian;
            setChange();
        };
        UIEventListener.Get(this.Ui.m_BtnQiangNo).onClick = (GameObject obj) =>
        {
            m_info.m_weapon = Weapon.qiang;
            setChange();
        };
        UIEventListener.Get(this.Ui.m_BtnGongNo).onClick = (GameObject obj) =>
        {
            m_info.m_weapon = Weapon.gong;
            setChange();
        };

        UIEventListener.Get(this.Ui.m_BtnCreate).onClick = (GameObject obj) =>
        {
            string chaName =Ui.m_uiInput.value;
            // Length counts UTF-16 characters, so a three-character name is rejected with a hint
            // and four characters pass to the server check.
            if (string.IsNullOrEmpty(chaName) || chaName.Length<4)
            {
                Singleton<TipsModule>.Instance.MessageHint("请输入角色名字,长度大于等于4");
                return;
            }

            // The name is stored before the check because SendCreateUserCommand reads it from
            // m_info once the server accepts.
            m_info.m_name = chaName;
            CreateCharacter(chaName);
        };
        UIEventListener.Get(this.Ui.m_BtnReturn).onClick = (GameObject obj) =>
        {
            LoginModule.Instance.BackToLogin();
        };
        // Draws the markers once so the screen matches the default m_info before any click.
        setChange();
    }
    /// <summary>
    /// For each option, the Yes marker and any description show only for the selected value, and
    /// the No button shows for every other value. For example, choosing qiang shows m_qiangYes and
    /// m_QiangDes and hides m_BtnQiangNo, while the other three weapons keep their No buttons
    /// visible.
    /// </summary>
    private void setChange()
    {
        this.Ui.m_nanYes.gameObject.SetActive(m_info.m_sex == Sex.MALE);
        this.Ui.m_BtnNanNo.gameObject.SetActive(m_info.m_sex != Sex.MALE);
        this.Ui.m_nanIcon.gameObject.SetActive(m_info.m_sex == Sex.MALE);

        this.Ui.m_nvYes.gameObject.SetActive(m_info.m_sex == Sex.FEMALE);
        this.Ui.m_BtnNvNo.gameObject.SetActive(m_info.m_sex != Sex.FEMALE);
        this.Ui.m_nvIcon.gameObject.SetActive(m_info.m_sex == Sex.FEMALE);

        this.Ui.m_daoYes.gameObject.SetActive(m_info.m_weapon == Weapon.dao);
        this.Ui.m_BtnDaoNo.SetActive(m_info.m_weapon != Weapon.dao);
        this.Ui.m_DaoDes.gameObject.SetActive(m_info.m_weapon == Weapon.dao);

        this.Ui.m_jianYes.gameObject.SetActive(m_info.m_weapon == Weapon.jian);
        this.Ui.m_BtnJianNo.SetActive(m_info.m_weapon != Weapon.jian);
        this.Ui.m_JianDes.gameObject.SetActive(m_info.m_weapon == Weapon.jian);

        this.Ui.m_qiangYes.gameObject.SetActive(m_info.m_weapon == Weapon.qiang);
        this.Ui.m_BtnQiangNo.SetActive(m_info.m_weapon != Weapon.qiang);
        this.Ui.m_QiangDes.gameObject.SetActive(m_info.m_weapon == Weapon.qiang);

        this.Ui.m_gongYes.gameObject.SetActive(m_info.m_weapon == Weapon.gong);
        this.Ui.m_BtnGongNo.SetActive(m_info.m_weapon != Weapon.gong);
        this.Ui.m_GongDes.gameObject.SetActive(m_info.m_weapon == Weapon.gong);

        // gong and qiang turn on yuancheng, and dao and jian turn on jinshen, so exactly one of
        // the two is visible for any weapon.
        this.Ui.yuancheng.gameObject.SetActive(m_info.m_weapon == Weapon.gong || m_info.m_weapon == Weapon.qiang);
        this.Ui.jinshen.gameObject.SetActive(m_info.m_weapon == Weapon.dao || m_info.m_weapon == Weapon.jian);

        // Each country's No and Yes objects are set opposite to each other, so only the chosen
        // country shows its Yes object.
        this.Ui.m_guoQinNo.gameObject.SetActive(m_info.m_countryName != CountryName.qin);
        this.Ui.m_guoQinYes.gameObject.SetActive(m_info.m_countryName == CountryName.qin);

        this.Ui.m_guoQiNo.gameObject.SetActive(m_info.m_countryName != CountryName.qi);
        this.Ui.m_guoQiYes.gameObject.SetActive(m_info.m_countryName == CountryName.qi);

        this.Ui.m_guoHanNo.gameObject.SetActive(m_info.m_countryName != CountryName.han);
        this.Ui.m_guoHanYes.gameObject.SetActive(m_info.m_countryName == CountryName.han);

        this.Ui.m_guoChuNo.gameObject.SetActive(m_info.m_countryName != CountryName.chu);
        this.Ui.m_guoChuYes.gameObject.SetActive(m_info.m_countryName == CountryName.chu);

        this.Ui.m_guoSongNo.gameObject.SetActive(m_info.m_countryName != CountryName.song);
        this.Ui.m_guoSongYes.gameObject.SetActive(m_info.m_countryName == CountryName.song);

        this.Ui.m_guoYanNo.gameObject.SetActive(m_info.m_countryName != CountryName.yan);
        this.Ui.m_guoYanYes.gameObject.SetActive(m_info.m_countryName == CountryName.yan);

        this.Ui.m_guoWuNo.gameObject.SetActive(m_info.m_countryName != CountryName.wu);
        this.Ui.m_guoWuYes.gameObject.SetActive(m_info.m_countryName == CountryName.wu);

        this.Ui.m_guoWeiNo.gameObject.SetActive(m_info.m_countryName != CountryName.wei);
        this.Ui.m_guoWeiYes.gameObject.SetActive(m_info.m_countryName == CountryName.wei);

        this.Ui.m_guoZhaoNo.gameObject.SetActive(m_info.m_countryName != CountryName.zhao);
        this.Ui.m_guoZhaoYes.gameObject.SetActive(m_info.m_countryName == CountryName.zhao);

        this.Ui.m_guoTangNo.gameObject.SetActive(m_info.m_countryName != CountryName.tang);
        this.Ui.m_guoTangYes.gameObject.SetActive(m_info.m_countryName == CountryName.tang);
    }


    /// <summary>
    /// Replaces the wrap's drag view and collider with a UIWrapContent of item size 138 and a
    /// UICenterOnChild. Each child then gets a 138 by 138 collider, a drag view bound to
    /// m_guoScrollview and click-to-centre, so dragging or clicking centres a country.
    /// </summary>
    private void initGuo()
    {
        GameObject.Destroy(Ui.m_guoWrap.GetComponent<UIDragScrollView>());
        GameObject.Destroy(Ui.m_guoWrap.GetComponent<BoxCollider>());
        UIWrapContent wrapContent = Ui.m_guoWrap.AddComponent<UIWrapContent>();
        wrapContent.itemSize = 138;
        UICenterOnChild centerOnChild = Ui.m_guoWrap.AddComponent<UICenterOnChild>();
        centerOnChild.onCenter = (GameObject obj) =>
        {
            // The centred object's name is compared with the current enum name, and only a
            // different name updates m_info and redraws. Enum.Parse throws if the name matches no
            // member.
            if (!Enum.GetName(typeof(CreateCharacterModule.CountryName), m_info.m_countryName).Equals(obj.name))
            {
                m_info.m_countryName = (CreateCharacterModule.CountryName)Enum.Parse(typeof(CreateCharacterModule.CountryName), obj.name);
                setChange();
            }
        };
        Transform parent = Ui.m_guoWrap.transform;
        for (int i = 0, imax = parent.childCount; i < imax; i++)
        {
            Transform trans = parent.GetChild(i);
            BoxCollider box = trans.gameObject.AddComponent<BoxCollider>();
            // Width and height equal the item size and depth is zero.
            box.size = new Vector3(wrapContent.itemSize, wrapContent.itemSize, 0);
            UIDragScrollView dragScrollView = trans.gameObject.AddComponent<UIDragScrollView>();
            dragScrollView.scrollView = Ui.m_guoScrollview;
            trans.gameObject.AddComponent<UICenterOnClick>();
        }
    }

    /// <summary>
    /// 创建角色
    /// </summary>
    /// <param name="chaName">角色名字</param>
    public void CreateCharacter(string chaName)
    {
        // This only requests the name check; creation waits for the server reply handled by
        // CreateCharacterNetWork.OnCheckName.
        Singleton<BootstrapModels>.Instance.mCreateCharacterNetWork.CheckName(chaName);
    }

    public void OnBack()
    {
        // Uses Unity's object truth test, so a destroyed UI also counts as absent. LoginModule is
        // re-initialised either way.
        if (Ui)
        {
            Ui.Hide();
        }
        Singleton<LoginModule>.Instance.Init(null);
    }
    public void Hide()
    {
        // Hide and Show do nothing until Init's UI callback has assigned Ui.
        if (Ui != null)
        {
            Ui.Hide();
        }
    }
    public void Show()
    {
        if (Ui != null)
        {
            Ui.Show();
        }
    }
}
