/*
 * Widgets that TipsDialogModule.Open fills and wires anew on each call.
 */
using UnityEngine;

public class UI_TipsDialog : UIView
{
	public UILabel m_uiLblTitle;
	public UILabel m_uiLblText;
	public UILabel m_uiLblOk;
	public GameObject m_BtnOk;
	public GameObject m_BtnCancel;
}
