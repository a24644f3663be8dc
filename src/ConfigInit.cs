/*
 * Runs queued config-loading tasks one at a time and reports progress through
 * CoreLoadHelp.ChangeProcess. Each task gets a completion callback that clears the wait flag and
 * starts the next task at once; when the queue is empty, the start handler runs and init is marked
 * finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class ConfigInit
{
    public static bool isInitFinished = false;

    public static bool isStartLoadDB = false;

    private static byte wait = 0;

    private static float allTask = 38;

    private static System.Action initHandle;

    private static Queue<System.Action<System.Action>> ConfigInitList = new Queue<System.Action<System.Action>>();

    public static void StartLoadDB(System.Action handle)
    {
        initHandle = handle;
        wait = 0;
        configLocalDB();
    }

    static void configInitHandle()
    {
        wait = 0;
        Update();
    }

    static void configLocalDB()
    {
        // Progress is 1 - remaining/allTask, read before each dequeue: with 4 tasks the reports
        // are 0, 0.25, 0.5, 0.75, then 1.
        allTask = ConfigInitList.Count;
        isStartLoadDB = true;
    }

    public static void Update()
    {
        if (!isStartLoadDB)
            return;

        if (wait != 0)
            return;

        if (ConfigInitList.Count > 0)
        {
            wait = 1;
            ZtDebug.Log("ConfigInitList------>" + ConfigInitList.Count);
            if (CoreLoadHelp.ChangeProcess != null)
                CoreLoadHelp.ChangeProcess(1 - ConfigInitList.Count / allTask);
            var f = ConfigInitList.Dequeue();
            f(configInitHandle);
        }
        else
        {
            if (CoreLoadHelp.ChangeProcess != null)
                CoreLoadHelp.ChangeProcess(1f);
            // wait stays 1 after completion, so later Update calls stop at the wait check.
            wait = 1;
            if (initHandle != null)
                initHandle();
            isInitFinished = true;
            ConfigInitList = null;
            ZtDebug.Log("ConfigInitList------> COMPLETE");
        }
    }
}
