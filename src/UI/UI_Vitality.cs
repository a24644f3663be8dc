/*
 * References for the vitality page, set in its prefab; no behaviour beyond UIView's.
 */
using UnityEngine;

public class UI_Vitality : UIView
{
	public GameObject m_BtnGet;
	public UILabel m_uiLblNum;
	public UILabel m_uiLblTips;
	public UISprite m_uiSprShade;
}
