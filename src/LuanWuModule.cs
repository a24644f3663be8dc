/*
 * Exposes a sign-up call that forwards to the shared network object's SendSignIn with fixed
 * arguments, and does nothing on initialization.
 */
using System;
using UnityEngine;
using Com.Norravel.NetWork;


public class LuanWuModule : Singleton<LuanWuModule>
{
    /// <summary>
    /// 初始化
    /// </summary>
	public override void Init(Action callback = null)
	{
	}

    /// <summary>
    /// 报名
    /// </summary>
    public void SignIn()
    {
        BootstrapModels.Instance.mLuanWuNetWork.SendSignIn(1, 0, 0);
    }


}
