using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Loading through WWW on a coroutine, and the loading progress the splash shows.
/// </summary>
public static class CoreLoadHelp
{
	/// <summary>Told the loading progress, 0 to 1.</summary>
	public static Action<float> ChangeProcess;

	/// <summary>
	/// Fetches url (http://, file:// or a path) on runner's coroutines; done gets the bytes, or
	/// null when the load fails.
	/// </summary>
	public static void LoadBytes(MonoBehaviour runner, string url, Action<byte[]> done)
	{
		runner.StartCoroutine(Load(url, done));
	}

	private static IEnumerator Load(string url, Action<byte[]> done)
	{
		WWW www = new WWW(url);
		yield return www;
		if (!string.IsNullOrEmpty(www.error))
		{
			ZtDebug.LogWarning("加载失败 " + url + ": " + www.error);
			done(null);
			yield break;
		}
		done(www.bytes);
	}
}

/// <summary>
/// The loader's runner, and its per-frame hook once loading is done; this client queues nothing
/// on it.
/// </summary>
public static class LoadHelp
{
	private static MonoBehaviour s_runner;

	public static void Init(MonoBehaviour runner)
	{
		s_runner = runner;
	}

	public static void Update()
	{
	}
}

/// <summary>The per-frame timer tick, run once loading is done.</summary>
public class Scheduler : Singleton<Scheduler>
{
	public void Update()
	{
	}
}

public static class ZtDebug
{
	public static void Log(string message)
	{
		Debug.Log(message);
	}

	public static void LogError(string message)
	{
		Debug.LogError(message);
	}

	public static void LogWarning(params object[] message)
	{
		Debug.LogWarning(string.Join(" ", message));
	}
}

public static class ZtUtility
{
	public static string StreamingAssetsPath
	{
		get { return Application.streamingAssetsPath; }
	}
}
