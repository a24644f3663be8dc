/*
 * Drives startup and per-frame work for a host MonoBehaviour. Start fixes the frame rate, keeps
 * the screen awake, builds the persistent NGUI root and pre-page, and loads the server list. It
 * then plays the pre-page animation, whose two callbacks start the config queue and then the login
 * module. Update pumps ConfigInit every frame and runs the loader, scheduler and quit key only
 * once ConfigInit reports it is finished; the other lifecycle and platform callbacks return early
 * until then.
 */
using UnityEngine;
using ProtoBuf;
using System;
using ProtoBuf.Meta;
using NGUI;
using Common;

public class MonoHandle : IMonoHandle
{
    /// <summary>
    /// Raised once ConfigInit has run its whole queue, through the handler passed to StartLoadDB.
    /// </summary>
    public event Action startLoadDBEvent;

    const string c_qaSrvList = "http://203.0.113.10/srvlist/srvlist1.xml";

    const string c_qaSrvList2 = "http://203.0.113.10/srvlist/srvlist2.xml";

    //check if is Telecom version 
    const string out_telecom = "http://203.0.113.20/autopatch/srvlist.xml";

    public static Action<string> sendError;
    
    public void Start(MonoBehaviour m)
    {
        Application.targetFrameRate = 30;
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        BootstrapModels.Instance.Execute();
        NGUIManager.Instance.CreateNGUIRoot();
        // The NGUI root survives scene loads, so UI built under it persists across scenes.
        UnityEngine.Object.DontDestroyOnLoad(NGUIManager.Instance.rootObj);
        NGUIManager.Instance.SetAdapterType(ScreenAdapterType.Stretch);
        GameObject prePage = NGUIManager.Instance.CreatePrePage();
        PrePageComponent pagePrePage = prePage.GetComponent<PrePageComponent>();

        LoadHelp.Init(m);
        // The setting GAME_SERVER_LIST_URL, when set, points the zone list elsewhere.
        string httpurl = System.Environment.GetEnvironmentVariable("GAME_SERVER_LIST_URL") ?? out_telecom;

        try
        {
            // If Load throws, startup falls back to ServerListModel.Init and continues.
            ServerListModel.Instance.Load(httpurl, null);
        }
        catch (System.Exception err)
        {
            ZtDebug.Log("加载服务器配置异常:" + err);
            ServerListModel.Instance.Init();
        }

        pagePrePage.DoPrePageAnim(this, delegate()
        {
            ConfigInit.StartLoadDB(delegate()
            {
                if (startLoadDBEvent != null)
                    startLoadDBEvent();
            });
        }, delegate()
        {

            // Login setup runs in the animation's second callback, and the pre-page object is
            // destroyed only after login has initialised.
            LoginModule.Instance.Init(() =>
        {
            UnityEngine.Object.Destroy(prePage);
            prePage = null;
            });
        }
        );
        ChatModel.LoadFaceXml(GamePath.Config + "face.xml");
    }

    public void Update()
    {
        // Called before the finished check, because ConfigInit.Update is what advances the queue;
        // gating it as well would stall startup forever.
        ConfigInit.Update();
        if (!ConfigInit.isInitFinished)
            return;
        LoadHelp.Update();
        Scheduler.Instance.Update();

        // In Unity the Android back button also reports Escape, so it quits the app as well.
        if (Input.GetKey(KeyCode.Escape))
            Application.Quit();
    }

    public void LateUpdate()
    {
        if (!ConfigInit.isInitFinished)
            return;
    }

    public void FixedUpdate()
    {
        if (!ConfigInit.isInitFinished)
            return;
    }

    public void OnGUI()
    {
        if (!ConfigInit.isInitFinished)
            return;
    }

    public void OnApplicationQuit()
    {
        if (!ConfigInit.isInitFinished)
            return;
       
    }

    public void OnApplicationFocus(bool f)
    {
        if (!ConfigInit.isInitFinished)
            return;
        
    }

    public void OnApplicationPause(bool f)
    {
        if (!ConfigInit.isInitFinished)
            return;
      
    }

    public void RegisterNotifications(string para)
    {
        if (!ConfigInit.isInitFinished)
            return;
      
    }

    public void Login(string para)
    {
        if (!ConfigInit.isInitFinished)
            return;
      
    }

    public void PayResult(string para)
    {
        if (!ConfigInit.isInitFinished)
            return;
        
    }

    public void OnPause(string para)
    {
        if (!ConfigInit.isInitFinished)
            return;
     
    }

    public void SaveRecharge(string para)
    {
        if (!ConfigInit.isInitFinished)
            return;
        
    }

    public void Command(string para)
    {
        Debug.LogError(para);
    }
}
