using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using GameServer;

/// <summary>
/// The game as a user runs it: the player stand-in in its own process, driven by typed
/// commands, against the server stand-in run in this process on free ports.
/// </summary>
public sealed class GameSession : IDisposable
{
    public static readonly string DataFolder = AppContext.BaseDirectory;

    private readonly Process m_process;
    private readonly BlockingCollection<string> m_lines = new BlockingCollection<string>();
    private readonly StringBuilder m_all = new StringBuilder();
    public readonly string PersistentPath;

    public GameSession(string zoneListUrl, string persistentPath = null)
    {
        PersistentPath = persistentPath ?? Directory.CreateTempSubdirectory("game").FullName;
        ProcessStartInfo info = new ProcessStartInfo("dotnet", Path.Combine(DataFolder, "Player.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            UseShellExecute = false,
            StandardOutputEncoding = Encoding.UTF8,
        };
        info.Environment["GAME_SERVER_LIST_URL"] = zoneListUrl;
        info.Environment["GAME_PERSISTENT_DATA_PATH"] = PersistentPath;
        info.Environment["PLAYER_SPEED"] = "4";
        info.Environment["GAME_TEST_ZONE_IPS"] = "127.0.0.1";
        m_process = Process.Start(info);
        m_process.StandardInput.AutoFlush = true;
        new Thread(() =>
        {
            string line;
            while ((line = m_process.StandardOutput.ReadLine()) != null)
            {
                lock (m_all) m_all.AppendLine(line);
                m_lines.Add(line);
            }
            m_lines.CompleteAdding();
        }) { IsBackground = true }.Start();
    }

    /// <summary>Everything the program printed so far.</summary>
    public string Output
    {
        get { lock (m_all) return m_all.ToString(); }
    }

    public void Do(string command)
    {
        m_process.StandardInput.WriteLine(command);
    }

    /// <summary>Types the account and password on the login screen and clicks Login.</summary>
    public void LogIn(string account, string password)
    {
        const string login = "UI Root/UI_GameLogin/login/";
        WaitFor(login + "btnLogin");
        Do("type " + login + "account \"" + account + "\"");
        Do("type " + login + "password \"" + password + "\"");
        Do("click " + login + "btnLogin");
    }

    /// <summary>Logs in to an account the servers hold, with one role, and waits for the main screen.</summary>
    public string EnterGame(string account)
    {
        LogIn(account, "pw");
        return WaitFor("UI Root/UI_Main/header/luck");
    }

    /// <summary>更多, 切换账号, 确定: back to the login form.</summary>
    public void SwitchAccount()
    {
        Do("click UI Root/UI_Main/bar/btnMore");
        Do("wait 0.5");
        Do("click UI Root/UI_Main/menuPanel/menu/btnAccount");
        Do("click UI Root/UI_TipsDialog/btnOk");
        WaitFor("UI Root/UI_GameLogin/login/btnLogin");
    }

    public string Screen()
    {
        Do("screen");
        string line;
        while (m_lines.TryTake(out line, 30000) && line != "screen:") { }
        StringBuilder screen = new StringBuilder();
        while (m_lines.TryTake(out line, 30000) && line != "--") screen.AppendLine(line);
        return screen.ToString();
    }

    /// <summary>The screen once it shows text, or the last screen after that many game seconds.</summary>
    public string WaitFor(string text, float seconds = 20)
    {
        string screen = Screen();
        for (float waited = 0; !screen.Contains(text) && waited < seconds; waited += 0.5f)
        {
            Do("wait 0.5");
            screen = Screen();
        }
        return screen;
    }

    public void Dispose()
    {
        try
        {
            Do("quit");
            if (!m_process.WaitForExit(5000)) m_process.Kill();
        }
        catch (Exception)
        {
        }
    }
}

/// <summary>The server stand-in on free ports, for one test.</summary>
public sealed class TestServers : IDisposable
{
    private readonly StringWriter m_log = new StringWriter();
    public readonly Servers Servers;

    public TestServers(int loginPort = 0)
    {
        Servers = new Servers(0, loginPort, 0, m_log);
        Servers.Start();
    }

    /// <summary>What the servers logged so far.</summary>
    public string Log
    {
        get { lock (m_log) return m_log.ToString(); }
    }

    /// <summary>An account with roles already made, as if it had played before.</summary>
    public Account AddAccount(string name, string password, params string[] roleNames)
    {
        lock (Servers.World)
        {
            Account account = new Account { id = Servers.World.NewId(), name = name, password = password };
            Servers.World.accounts[name] = account;
            foreach (string roleName in roleNames)
                Servers.World.CreateRole(account, roleName, 1, 9);
            return account;
        }
    }

    public string ZoneListUrl
    {
        get { return Servers.ZoneList.Url; }
    }

    public void Dispose()
    {
        Servers.Stop();
    }
}
