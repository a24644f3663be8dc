using System;
using UnityEngine;

namespace NGUI
{
	/// <summary>
	/// The NGUI root and the views under it: a view is the prefab "UI/&lt;its class name&gt;".
	/// </summary>
	public class NGUIManager : Singleton<NGUIManager>
	{
		public const string UI_PATH = "UI/";

		public GameObject rootObj;
		public int uiDepth = 0;
		public int uiTipsDepth = 5000000;

		private ScreenAdapterType m_adapterType = ScreenAdapterType.Default;

		public void CreateNGUIRoot()
		{
			if (rootObj == null)
			{
				rootObj = new GameObject("UI Root");
				rootObj.AddComponent<UIPanel>();
			}
		}

		public void SetAdapterType(ScreenAdapterType type)
		{
			m_adapterType = type;
		}

		private GameObject CreateView(string name)
		{
			GameObject prefab = Resources.Load(UI_PATH + name) as GameObject;
			if (prefab == null)
			{
				ZtDebug.LogError("没有界面 " + UI_PATH + name);
				return null;
			}
			GameObject view = UnityEngine.Object.Instantiate(prefab);
			view.name = name;
			view.transform.parent = rootObj.transform;
			return view;
		}

		/// <summary>The splash pages, with their PrePageComponent.</summary>
		public GameObject CreatePrePage()
		{
			return CreateView("PrePage");
		}

		/// <summary>
		/// Makes the view of T under the root and hands back its T. With ONLYONE a view of T that
		/// is already there is handed back instead of a second one.
		/// </summary>
		public void CreateUI<T>(Action<T> onCreated, NGUIShowType showType = NGUIShowType.ONLYONE, bool activeFalse = false) where T : MonoBehaviour
		{
			string name = typeof(T).Name;
			GameObject view = null;
			if (showType == NGUIShowType.ONLYONE)
			{
				Transform existing = rootObj.transform.Find(name);
				if (existing != null)
					view = existing.gameObject;
			}
			if (view == null)
				view = CreateView(name);
			if (view == null)
				return;
			if (activeFalse)
				view.SetActive(false);
			if (onCreated != null)
				onCreated(view.GetComponent<T>());
		}
	}
}
