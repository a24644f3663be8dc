/*
 * Gives each class T one lazily created shared instance: Instance builds it on first access, and
 * DeleteInstance drops it so the next access builds a new one.
 */
using UnityEngine;
using System;

public class Singleton<T> where T : class, new()
{
	private static T instance_ = null;

	public Singleton() {}

	public static T Instance
	{
		get
		{
			if( instance_ == null)
			{
				instance_ = new T();
			}

			return instance_;
		}
	}

	/// <summary>
	/// Deletes the instance.
	/// </summary>
	public void DeleteInstance()
	{
		instance_ = null;
	}

	public virtual void Init(Action callback = null)
	{

	}
}
