using UnityEngine;

/// <summary>
/// A MonoBehaviour with one instance: Instance finds it in the scene or makes its GameObject
/// (named after T) the first time it is asked for, and again after it was destroyed.
/// </summary>
public class SingletonForMono<T> : MonoBehaviour where T : MonoBehaviour
{
	private static T instance_ = null;

	public static T Instance
	{
		get
		{
			if (instance_ == null)
			{
				GameObject go = GameObject.Find(typeof(T).Name);
				if (go != null)
				{
					instance_ = go.GetComponent<T>();
				}
				if (instance_ == null)
				{
					instance_ = new GameObject(typeof(T).Name).AddComponent<T>();
				}
			}
			return instance_;
		}
	}
}
