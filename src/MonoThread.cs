/*
 * A Unity MonoBehaviour singleton that survives scene loads and destroys itself on quit.
 * RetryConnect must be started as a coroutine; it waits half a second, then invokes any non-null
 * callback.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Collections;

public class MonoThread : SingletonForMono<MonoThread>
{
    private void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    void OnApplicationQuit()
    {
        Destroy(gameObject);
    }

    /// <summary>
    /// 尝试重新连接
    /// </summary>
    /// <param name="callback"></param>
    /// <returns></returns>
    public IEnumerator RetryConnect(Action callback)
    {
        yield return new WaitForSeconds(0.5f);
        if (callback != null)
        {
            callback();
        }
    }
}
