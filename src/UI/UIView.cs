using UnityEngine;

/// <summary>
/// A view made from its prefab by NGUIManager.CreateUI: its fields are set by the prefab.
/// Show activates the view's object, Hide deactivates it.
/// </summary>
public class UIView : MonoBehaviour
{
	public virtual void Init()
	{
	}

	public virtual void Show()
	{
		gameObject.SetActive(true);
	}

	public virtual void Hide()
	{
		gameObject.SetActive(false);
	}
}
