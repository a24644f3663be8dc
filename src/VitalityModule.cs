/*
 * Manages the vitality panel, which is built once and reshown later, and whose number label shows
 * onlineSoal.val from MobileAppNetWork. Its get button sends a type 1 operation, and the label
 * updates when a vitality refresh push calls UpdateVitality.
 */
using UnityEngine;
using NGUI;
using Com.Norravel.NetWork;

public class VitalityModule : Singleton<VitalityModule> {

    //UI_Vitality UI对象
    public UI_Vitality ui;

    public override void Init(System.Action callback = null)
    {
        if (ui == null)
        {
            Singleton<NGUIManager>.Instance.CreateUI<UI_Vitality>((script) =>
            {
                ui = script;
                ui.Init();
                ui.Show();
                // Filled right after creation because a refresh push may have arrived before the
                // panel existed, when UpdateVitality had nothing to update.
                UpdateVitality();
                // Tapping the shade deactivates the panel object rather than calling ui.Hide, and
                // sets the main screen's CloseMore flag.
                UIEventListener.Get(ui.m_uiSprShade.gameObject).onClick = delegate(GameObject obj) {
                    ui.gameObject.SetActive(false);
                    Singleton<UI_MainModule>.Instance.SetClickMore(true);
                };
                NguiTool.SetLblTopLeft(ui.m_uiLblTips);
                // ResizeFreely lets the number label grow to fit any value instead of clipping or
                // shrinking it.
                ui.m_uiLblNum.overflowMethod = UILabel.Overflow.ResizeFreely;

                UIEventListener.Get(ui.m_BtnGet).onClick = delegate(GameObject _obj) {
                    // Request Sever!
                    Singleton<BootstrapModels>.Instance.mMobileAppNetWork.RefreshSoul(1);
                };

                if (callback != null)
                    callback();
            }
            , NGUIShowType.ONLYONE, false);
        }
        else
        {
            ui.Show();
            if (callback != null)
                callback();
        }
    }
	
	//更新数值
	public void UpdateVitality(){
        if (ui != null)
        {
            if (Singleton<BootstrapModels>.Instance.mMobileAppNetWork.onlineSoal != null)
            {
                ui.m_uiLblNum.text = Singleton<BootstrapModels>.Instance.mMobileAppNetWork.onlineSoal.val.ToString();
            }
        }
	}

    public void RefreshSoul(byte type)
    {
        Singleton<BootstrapModels>.Instance.mMobileAppNetWork.RefreshSoul(type);
    }
}
