/*
 * Checks the login screen against the zone list the servers publish. On boot it shows the first
 * zone. A zone chosen in the server panel becomes current and is kept across a restart that reuses
 * the same persistent folder, together with the account name but not the password. When the zone
 * list cannot be downloaded, a fallback zone appears and still reaches the login server.
 */
using System.IO;
using Xunit;

public class LoginScreenTests
{
    private const string Login = "UI Root/UI_GameLogin/login/";
    private const string Server = "UI Root/UI_GameLogin/server/";

    [Fact]
    public void BootShowsTheLoginScreenWithTheFirstServedZone()
    {
        using (TestServers servers = new TestServers())
        using (GameSession game = new GameSession(servers.ZoneListUrl))
        {
            string screen = game.WaitFor(Login + "serverName");
            Assert.Contains(Login + "serverName label=\"电信一区\"", screen);
            Assert.DoesNotContain("PrePage", screen);
        }
    }

    [Fact]
    public void ChoosingAZoneInTheServerPanelMakesItCurrentAndLoginKeepsIt()
    {
        using (TestServers servers = new TestServers())
        using (GameSession game = new GameSession(servers.ZoneListUrl))
        {
            game.WaitFor(Login + "serverName");
            game.Do("click " + Login + "changeServer");
            // Switching to section1 lists only that section's zones, so 网通一区 becomes zone0 and
            // 电信二区 is gone.
            game.Do("click " + Server + "menu/ScrollView/section1");
            game.Do("wait 0.1");
            string screen = game.Screen();
            Assert.Contains(Server + "servers/ScrollView/zone0/server label=\"网通一区\"", screen);
            Assert.DoesNotContain("电信二区", screen);
            game.Do("click " + Server + "servers/ScrollView/zone0");
            screen = game.Screen();
            Assert.Contains(Login + "serverName label=\"网通一区\"", screen);
            // Picking a zone also closes the panel, as the shade node disappears.
            Assert.DoesNotContain(Server + "shade", screen);

            game.Do("type " + Login + "account \"zoneuser\"");
            game.Do("type " + Login + "password \"hunter2\"");
            game.Do("click " + Login + "btnLogin");
            game.WaitFor("UI Root/UI_GameLogin/loading");
            // The first process is ended before a second starts on the same PersistentPath. The
            // using block disposes it again later, which is harmless because Dispose swallows
            // exceptions.
            game.Dispose();
            using (GameSession again = new GameSession(servers.ZoneListUrl, game.PersistentPath))
            {
                screen = again.WaitFor(Login + "serverName");
                Assert.Contains(Login + "serverName label=\"网通一区\"", screen);
                Assert.Contains(Login + "account input=\"zoneuser\"", screen);
                // The password must appear neither on the restarted screen nor in PlayerPrefs.json
                // in the persistent folder.
                Assert.DoesNotContain("hunter2", screen + File.ReadAllText(Path.Combine(game.PersistentPath, "PlayerPrefs.json")));
            }
        }
    }

    [Fact]
    public void AZoneListThatFailsToDownloadGivesTheFallbackZoneOnTheSetAddresses()
    {
        using (TestServers servers = new TestServers(7000))
        using (GameSession game = new GameSession("http://127.0.0.1:1/srvlist.xml"))
        {
            string screen = game.WaitFor(Login + "serverName");
            Assert.Contains(Login + "serverName label=\"测试区(写死)\"", screen);
            game.LogIn("fallback", "pw");
            Assert.Contains("UI Root/UI_CreateRole/btnCreate", game.WaitFor("UI Root/UI_CreateRole/btnCreate"));
            // Logging in as an unknown account on the fallback zone creates that account, which
            // shows that the login really reached these servers.
            Assert.Contains("login: new account fallback", servers.Log);
        }
    }
}
