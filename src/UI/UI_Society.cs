/*
 * Friend and family lists with their labels and sprites, set in the prefab; the behaviour is
 * UIView's.
 */
using UnityEngine;

public class UI_Society : UIView
{
	public GameObject m_ItemObj1;
	public GameObject m_ItemObj2;
	public UIScrollView m_uiScrvFriend;
	public UIScrollView m_uiScrvFamily;
	public UILabel m_uiLblFriend;
	public UILabel m_uiLblFamily;
	public UILabel m_uiLblFamilyName;
	public UISprite m_uiSprFriend;
	public UISprite m_uiSprFamily;
}
