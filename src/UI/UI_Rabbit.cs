/*
 * References to the rabbit page's buttons, record list, rule view and sprites, set in its prefab;
 * all behaviour comes from UIView.
 */
using UnityEngine;

public class UI_Rabbit : UIView
{
	public GameObject m_BtnClick;
	public GameObject m_BtnRecord;
	public GameObject m_BtnRule;
	public GameObject m_record;
	public GameObject m_rule;
	public GameObject m_recordGrid;
	public UIScrollView m_recordScrollview;
	public UILabel m_uiLblLog;
	public UILabel m_uiLblTips;
	public UISprite m_uiSprShade;
	public UISprite m_uiRuleSprShade;
	public UISprite m_uiSprTree;
	public UISprite m_uiSprRabbit;
}
