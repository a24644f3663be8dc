/*
 * Holds the main screen's references to its buttons, menu panel, labels and sprites, all set in
 * its prefab. It has no code of its own: it inherits UIView's empty Init, and UIView's Show and
 * Hide, which only activate and deactivate the object. Any text or handler on these widgets has to
 * come from the code that holds the view.
 */
using UnityEngine;

public class UI_Main : UIView
{
	public GameObject m_BtnFirstPage;
	public GameObject m_BtnChat;
	public GameObject m_BtnNum;
	public GameObject m_BtnSociety;
	public GameObject m_BtnSignin;
	public GameObject m_BtnRabbit;
	public GameObject m_BtnMore;
	public GameObject m_BtnGift;
	public GameObject m_BtnVitality;
	public GameObject m_BtnAccount;
	public GameObject m_BtnStrengthen;
	public GameObject m_BtnPot_strengthen;
	public GameObject m_BtnHorseSoul;
	public GameObject m_BtnEquip_strengthen;
	public GameObject m_BtnShop;
	public GameObject m_BtnSilver;
	public GameObject m_BtnDot;
	public GameObject m_BtnSilverCard;
	public GameObject m_BtnTaskPublish;
	public GameObject m_BtnCountyTask;
	public GameObject m_BtnFamilyTask;
	public GameObject m_BtnGuaTask;
	public GameObject m_strengthenMore;
	public GameObject m_shopMore;
	public GameObject m_taskMore;
	public GameObject m_MenuObj;
	public GameObject m_home;
	public UIPanel m_uiPanelMenu;
	public UILabel m_uiLblNum;
	public UILabel m_uiLblName;
	public UILabel m_uiLblCombat;
	public UILabel m_uiLblLv;
	public UILabel m_uiLblSum;
	public UILabel m_uiLblUseable;
	public UILabel m_uiLblVitality;
	public UILabel m_uiLblLuck;
	public UISprite m_uiMan;
	public UISprite m_uiSprWoman;
}
