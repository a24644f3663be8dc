using System.Collections.Generic;
using UnityEngine;

public static class NguiTool
{
	/// <summary>
	/// A copy of the template under the same parent, index times the offset away from it, shown,
	/// and named after the template and its index.
	/// </summary>
	public static GameObject CreatObj(GameObject template, Vector3 offset, int index)
	{
		GameObject obj = Object.Instantiate(template);
		obj.name = template.name + index;
		obj.transform.parent = template.transform.parent;
		obj.transform.localScale = template.transform.localScale;
		obj.transform.localPosition = template.transform.localPosition + offset * index;
		obj.SetActive(true);
		return obj;
	}

	public static void ClearObjs(List<GameObject> objs)
	{
		foreach (GameObject obj in objs)
			Object.Destroy(obj);
		objs.Clear();
	}

	private static void SetLbl(UILabel label, UIWidget.Pivot pivot, NGUIText.Alignment alignment)
	{
		label.pivot = pivot;
		label.alignment = alignment;
	}

	public static void SetLblLeft(UILabel label)
	{
		SetLbl(label, UIWidget.Pivot.Left, NGUIText.Alignment.Left);
	}

	public static void SetLblRight(UILabel label)
	{
		SetLbl(label, UIWidget.Pivot.Right, NGUIText.Alignment.Right);
	}

	public static void SetLblCenter(UILabel label)
	{
		SetLbl(label, UIWidget.Pivot.Center, NGUIText.Alignment.Center);
	}

	public static void SetLblTopLeft(UILabel label)
	{
		SetLbl(label, UIWidget.Pivot.TopLeft, NGUIText.Alignment.Left);
	}

	public static void SetObjRot(GameObject obj, Vector3 euler)
	{
		obj.transform.localEulerAngles = euler;
	}
}

public static class CommonTool
{
	/// <summary>The bytes before the first 0.</summary>
	public static byte[] GetPureBytes(byte[] bytes)
	{
		int end = System.Array.IndexOf(bytes, (byte)0);
		if (end < 0)
			return bytes;
		byte[] pure = new byte[end];
		System.Array.Copy(bytes, pure, end);
		return pure;
	}

	/// <summary>The luck of the day as words, on the scale the main screen shows.</summary>
	public static string GetLuck(ushort luck)
	{
		switch (luck)
		{
			case 3:
			case 4:
				return "小有运道";
			case 5:
			case 6:
				return "吉星高照";
			case 7:
			case 8:
				return "洪福齐天";
			case 9:
				return "至尊宝";
			default:
				return "运气平平";
		}
	}
}

/// <summary>Short hints shown for a while on the tips layer.</summary>
public class TipsModule : Singleton<TipsModule>
{
	public const float HINT_SECONDS = 2.0f;

	public void MessageHint(string text)
	{
		GameObject root = NGUI.NGUIManager.Instance.rootObj;
		GameObject hint = new GameObject("MessageHint");
		hint.transform.parent = root.transform;
		UIPanel panel = hint.AddComponent<UIPanel>();
		panel.depth = NGUI.NGUIManager.Instance.uiTipsDepth;
		UILabel label = hint.AddComponent<UILabel>();
		label.text = text;
		iAction.AddAction(hint, new ActionSequence(new ActionInterval(HINT_SECONDS), new ActionCallback(delegate()
		{
			Object.Destroy(hint);
		})));
	}
}

/// <summary>The login backdrop's ripple: it runs while isDoing.</summary>
public class RippleAnimation : MonoBehaviour
{
	public bool isDoing = false;
	public float phase = 0;

	public void DoNow()
	{
		isDoing = true;
		phase = 0;
	}

	void Update()
	{
		if (isDoing)
			phase += Time.deltaTime;
	}
}
