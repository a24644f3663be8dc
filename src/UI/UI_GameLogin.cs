/*
 * Holds the login screen's object and widget references, all set in its prefab, for other code to
 * fill and wire. It adds no behaviour to UIView, so Show and Hide only switch its object on and
 * off.
 */
using UnityEngine;

public class UI_GameLogin : UIView
{
	public GameObject m_LoginObj;
	public GameObject m_RoleObj;
	public GameObject m_ServerObj;
	public GameObject m_LoadingObj;
	public GameObject m_BtnLogin;
	public GameObject m_BtnChangeServer;
	public GameObject m_BtnRoleOne;
	public GameObject m_BtnRoleTwo;
	public GameObject m_MenuItemObj;
	public GameObject m_ServerItemObj;
	public UIInput m_uiInputAccount;
	public UIInput m_uiInputPassword;
	public UILabel m_uiLblAccount;
	public UILabel m_uiLblSeverName;
	public UILabel m_uiLblCurSever;
	public UILabel m_uiLblSectionName;
	public UILabel m_uiLblF;
	public UILabel m_uiLblWaiting;
	public UILabel m_uiLblProcess;
	public UILabel m_uiLblRoleNameOne;
	public UILabel m_uiLblRoleNameTwo;
	public UISprite m_uiSprCircle;
	public UISprite m_uiSprMark;
	public UISprite m_uiSprShade;
}
