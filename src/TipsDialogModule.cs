using System;
using UnityEngine;

/// <summary>
/// A dialog with a title, a text and OK (and Cancel for OK_Cancel); OK closes it and runs onOk,
/// Cancel only closes it.
/// </summary>
public class TipsDialogModule : Singleton<TipsDialogModule>
{
	public UI_TipsDialog ui;

	public void Open(string title, string text, NGUIText.Alignment alignment, string okLabel, MessageBtnType btnType, Action onOk)
	{
		NGUI.NGUIManager.Instance.CreateUI<UI_TipsDialog>(delegate(UI_TipsDialog script)
		{
			ui = script;
			ui.Init();
			ui.m_uiLblTitle.text = title;
			ui.m_uiLblText.text = text;
			ui.m_uiLblText.alignment = alignment;
			ui.m_uiLblOk.text = okLabel;
			ui.m_BtnCancel.SetActive(btnType == MessageBtnType.OK_Cancel);
			UIEventListener.Get(ui.m_BtnOk).onClick = delegate(GameObject obj)
			{
				ui.Hide();
				if (onOk != null)
					onOk();
			};
			UIEventListener.Get(ui.m_BtnCancel).onClick = delegate(GameObject obj)
			{
				ui.Hide();
			};
			ui.Show();
		});
	}
}
