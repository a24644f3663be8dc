using System;
using Assets.Scripts.Common;

public static class GamePath
{
    private static string _config;
    public static string Resources = "Resources/";
    public static string Config
    {
        get { return GetDataRootPath() + "Config/";}
    }

    public static string TerrainXml
    {
        get { return GetDataRootPath() + "terran/mb/"; }
    }

    public static string TerrainProperty
    {
        get { return GetDataRootPath() + "terran/mb/"; }
    }

    public static string TerrainGrid
    {
        get { return GetDataRootPath() + "terran/mb/"; }
    }

    public static string TerrainPic
    {
        get { return GetDataRootPath() + "terran/pic/terrain/"; }
    }


    public static String GetDataRootPath()
    {
        string file = string.Empty;
#if   UNITY_WINTV
         file = "file:///" + UnityEngine.Application.dataPath + "/";
#elif UNITY_ANDROID
        file = "jar:file://" + UnityEngine.Application.dataPath + "!/"+"assets/";
#elif UNITY_IPHONE
        file = "file://" + UnityEngine.Application.dataPath + "/Raw/";
#endif
        return file;
    }
}
