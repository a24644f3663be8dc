/*
 * Drives the rabbit screen. Init creates the UI_Rabbit window once and on later calls shows it
 * again. SetDefaultUiData sets up the tree and rabbit frame animations and wires the buttons; the
 * click button plays both animations and sends the request through RabbitNetWork. The record panel
 * lists lines from RabbitModel's file for the selected role and is rebuilt each time it opens.
 * initRecord must run first because it creates the UIGrid that createRecord fills.
 */
using UnityEngine;
using NGUI;
using System;
using System.Collections.Generic;
using Assets.Scripts.NewGame.Main;

public class RabbitModule : Singleton<RabbitModule>
{
    public UI_Rabbit ui = null;
    UIGrid m_recordGrid = null;
    /// <summary>
    /// One network object serves the module's whole lifetime, and Init calls Initialize on it every
    /// time, including repeat opens.
    /// </summary>
    readonly RabbitNetWork network = new RabbitNetWork();
    /// <summary>
    /// Holds the record rows currently shown, so clearRecordList can destroy them before the panel
    /// is rebuilt.
    /// </summary>
    List<GameObject> m_recordList = new List<GameObject>();
    

    public RabbitModule()
    {
        

    }

    public override void Init(Action callback = null)
    {
        if (ui == null)
        {
            NGUIManager.Instance.CreateUI<UI_Rabbit>((UI_Rabbit script) =>
            {
                ui = script;
                ui.Init();
                ui.Show();
                // Runs only when the window is first created, so the buttons and animation
                // components are added once.
                SetDefaultUiData();
                if (callback != null)
                    callback();
            }, NGUIShowType.ONLYONE, false);
        }
        else
        {
            ui.Show();
            if (callback != null)
                callback();
        }

        network.Initialize();
    }

    void SetDefaultUiData()
    {
        ui.m_uiLblLog.gameObject.SetActive(false);
        ui.m_record.gameObject.SetActive(false);
        ui.m_rule.SetActive(false);
        // The animation is paused right after it is added, so it runs only when PlayAim calls Play
        // after a button click.
        UISpriteAnimation missileSpriteAnimation = ui.m_uiSprTree.gameObject.AddComponent<UISpriteAnimation>();
        missileSpriteAnimation.framesPerSecond = 24;
        missileSpriteAnimation.loop = false;
        missileSpriteAnimation.Pause();
        UIAtlas treeAtlas = Resources.Load<UIAtlas>("PicPrefabs/TreeIcon");
        // The sprite gets a copy of the atlas, parented under the window, so replacing its sprite
        // list below leaves the list order of the loaded asset unchanged.
        UIAtlas treeAtlasCopy = GameObject.Instantiate(treeAtlas);
        treeAtlasCopy.transform.parent = ui.transform;
        ui.m_uiSprTree.atlas = treeAtlasCopy;
        List<UISpriteData> treeSprites = new List<UISpriteData>();
        for (int i = 0; i < treeAtlas.spriteList.Count; i++)
        {
            treeSprites.Add(treeAtlas.spriteList[i]);
        }
        // Sorts by the numeric value of each sprite name; for example, names 10, 2, 6 become 2, 6,
        // 10 rather than the text order 10, 2, 6.
        treeSprites.Sort(SortedFun);
        ui.m_uiSprTree.atlas.spriteList = treeSprites;
        ui.m_uiSprTree.spriteName = "6";
        ui.m_uiSprTree.SetDimensions(512, 512);

        UISpriteAnimation rabbitSpriteAnimation = ui.m_uiSprRabbit.gameObject.AddComponent<UISpriteAnimation>();
        rabbitSpriteAnimation.framesPerSecond = 24;
        rabbitSpriteAnimation.loop = false;
        rabbitSpriteAnimation.Pause();
        UIAtlas rabbitAtlas = Resources.Load<UIAtlas>("PicPrefabs/RabbitIcon");
        UIAtlas rabbitAtlasCopy = GameObject.Instantiate(rabbitAtlas);
        rabbitAtlasCopy.transform.parent = ui.transform;
        ui.m_uiSprRabbit.atlas = rabbitAtlasCopy;
        List<UISpriteData> rabbitSprites = new List<UISpriteData>();
        for (int i = 0; i < rabbitAtlas.spriteList.Count; i++)
        {
            rabbitSprites.Add(rabbitAtlas.spriteList[i]);
        }
        rabbitSprites.Sort(SortedFun);
        ui.m_uiSprRabbit.atlas.spriteList = rabbitSprites;
        ui.m_uiSprRabbit.spriteName = "12";
        ui.m_uiSprRabbit.SetDimensions(512, 512);

        ui.m_uiLblTips.alignment = NGUIText.Alignment.Left;
        ui.m_uiLblTips.transform.localPosition = new Vector3(0, -10, 0);
        ui.m_uiLblTips.spacingY = 12;

        UIEventListener.Get(ui.m_BtnClick).onClick = (GameObject _obj) =>
            {
                PlayAim();

                SendRabbit();                
            };
        // Called before the record button is wired, so m_recordGrid already exists when
        // createRecord first runs.
        initRecord();
        UIEventListener.Get(ui.m_BtnRecord).onClick = (GameObject _obj) =>
            {
                ui.m_record.SetActive(true);
                createRecord();
            };
        UIEventListener.Get(ui.m_uiSprShade.gameObject).onClick = (GameObject _obj) =>
        {
            ui.m_record.SetActive(false);
        };

        UIEventListener.Get(ui.m_BtnRule).onClick = (GameObject _obj) =>
            {
                ui.m_rule.SetActive(true);
            };
        UIEventListener.Get(ui.m_uiRuleSprShade.gameObject).onClick = (GameObject _obj) =>
            {
                ui.m_rule.SetActive(false);
            };
    }

    void initRecord()
    {
        if (ui!=null)
        {
            // The drag and collider components are removed from the grid object before a UIGrid is
            // added, and that grid then stacks rows vertically 40 units apart.
            GameObject.Destroy(ui.m_recordGrid.GetComponent<UIDragScrollView>());
            GameObject.Destroy(ui.m_recordGrid.GetComponent<BoxCollider>());
            m_recordGrid = ui.m_recordGrid.AddComponent<UIGrid>();
            m_recordGrid.arrangement = UIGrid.Arrangement.Vertical;
            m_recordGrid.cellWidth = 394;
            m_recordGrid.cellHeight = 40;
            m_recordGrid.transform.localPosition = new Vector3(0, 268, 0);
            GameObject itemObj = m_recordGrid.transform.Find("item").gameObject;
            // The 'item' child stays hidden as the template; createRecord clones it and activates
            // only the clones.
            itemObj.SetActive(false);
        }
    }
    void createRecord()
    {
        if (m_recordGrid != null)
        {
            clearRecordList();
            GameObject itemObj = m_recordGrid.transform.Find("item").gameObject;

            // The selected role's name, decoded from its GB2312 bytes, is the user name that picks
            // the record file.
            stRole role = Singleton<CreateCharacterModel>.Instance.m_role[(int)Singleton<CreateCharacterModel>.Instance.m_eSelRoleID];
            if (role != null)
            {
                string roleName = System.Text.Encoding.GetEncoding("GB2312").GetString(CommonTool.GetPureBytes(role.name));
                // Reading also trims the file once it holds 20 or more lines, but this call still
                // gets every line that was read.
                string[] records = RabbitModel.ReadFromRecordFile(roleName);
                // Scrolling is turned on only when there are more than 12 rows; 12 or fewer rows
                // stay fixed.
                ui.m_recordScrollview.enabled = records.Length > 12;
                for (int i = 0; i < records.Length; i++)
                {
                    GameObject recordItem = GameObject.Instantiate(itemObj);
                    Transform itemTra = recordItem.transform;
                    itemTra.parent = m_recordGrid.transform;
                    recordItem.SetActive(true);
                    // Each line must hold a comma. The part before the first comma is shown as the
                    // time, and the part after it, up to any next comma, as the description.
                    string[] recordInfo = records[i].Split(',');
                    UILabel lbl_time = itemTra.Find("time").GetComponent<UILabel>();
                    lbl_time.transform.localPosition = new Vector3(lbl_time.transform.localPosition.x, 0, 0);
                    NguiTool.SetLblCenter(lbl_time);
                    lbl_time.text = recordInfo[0];                                        
                    UILabel lbl_des = itemTra.Find("des").GetComponent<UILabel>();
                    lbl_des.transform.localPosition = new Vector3(lbl_des.transform.localPosition.x, 0, 0);
                    NguiTool.SetLblCenter(lbl_des);
                    lbl_des.text = recordInfo[1];                    
                    m_recordList.Add(recordItem);
                }
            }
            m_recordGrid.Reposition();
        }
    }

    void clearRecordList()
    {
        // Destroys the rows from the end with DestroyImmediate, so the old rows are gone before
        // new clones are parented and the grid repositions.
        for (int i = m_recordList.Count - 1; i >= 0; i--)
        {
            GameObject.DestroyImmediate(m_recordList[i]);
            m_recordList[i] = null;
        }
        m_recordList.Clear();
    }

    public void ShowRecord(string record)
    {
        Singleton<TipsModule>.Instance.MessageHint(string.Format("恭喜你获得了{0}",record));
    }

    void PlayAim()
    {
        ui.m_uiSprTree.GetComponent<UISpriteAnimation>().Play();
        ui.m_uiSprRabbit.GetComponent<UISpriteAnimation>().Play();
    }

    static int SortedFun(UISpriteData data1, UISpriteData data2)
    {
        // int.Parse requires every sprite name in both atlases to be a whole number; any other
        // name throws.
        int sort1 = int.Parse(data1.name);
        int sort2 = int.Parse(data2.name);
        if (sort1 < sort2)
        {
            return -1;
        }
        else if (sort1 > sort2)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }

    
    public void SendRabbit()
    {
        network.SendRabbit();
    }
}
