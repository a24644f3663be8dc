/*
 * Checks the login flow with accounts added straight into the server world. A wrong password gives
 * its tip and leaves the login screen in place. An account with two roles lists both, and the
 * picked slot's own data reaches the header. An account with one role enters directly. Switching
 * account returns to the login form, and a login held up by the server is not cut off by a
 * timeout.
 */
using System;
using GameServer;
using Xunit;

public class LoginTests
{
    private const string Role = "UI Root/UI_GameLogin/role/";
    private const string Header = "UI Root/UI_Main/header/";

    [Fact]
    public void AWrongPasswordIsRefusedWithItsTip()
    {
        using (TestServers servers = new TestServers())
        using (GameSession game = new GameSession(servers.ZoneListUrl))
        {
            servers.AddAccount("carol", "right", "王五");
            game.LogIn("carol", "wrong");
            string screen = game.WaitFor("MessageHint");
            // The tip must appear without the client reaching loading or the main screen.
            Assert.Contains("MessageHint label=\"密码错误\"", screen);
            Assert.DoesNotContain("UI Root/UI_GameLogin/loading", screen);
            Assert.DoesNotContain("UI_Main", screen);
        }
    }

    [Fact]
    public void AnAccountWithTwoRolesSeesBothNamesAndPickingOneEntersTheGameWithItsDataAndAnswersTheGameTime()
    {
        using (TestServers servers = new TestServers())
        using (GameSession game = new GameSession(servers.ZoneListUrl))
        {
            Account dave = servers.AddAccount("dave", "pw", "甲一", "乙二");
            // Only the second role has level 37, so a header showing 37 proves the picked slot's
            // data was used, not the first role's.
            dave.roles[1].level = 37;
            game.LogIn("dave", "pw");
            string screen = game.WaitFor(Role + "slot2/btnRoleTwo/name");
            Assert.Contains(Role + "slot1/btnRoleOne/name label=\"甲一\"", screen, StringComparison.Ordinal);
            Assert.Contains(Role + "slot2/btnRoleTwo/name label=\"乙二\"", screen, StringComparison.Ordinal);
            // The role screen also confirms the account that logged in.
            Assert.Contains(Role + "account label=\"账号dave登录成功\"", screen);
            game.Do("click " + Role + "slot2/btnRoleTwo");
            screen = game.WaitFor(Header + "level");
            Assert.Contains(Header + "name label=\"乙二\"", screen);
            Assert.Contains(Header + "level label=\"37\"", screen);
            Assert.DoesNotContain("UI_GameLogin/login", screen);
            // The server logs that it answered the client's game-time request, with a temp id of 1
            // or more.
            Assert.Matches("game time answer from temp id [1-9][0-9]*", servers.Log);

            // An account with one role enters with that role, whichever slot the last one picked.
            servers.AddAccount("gina", "pw", "戊五");
            // gina is added while dave's role is still in the game. Switching then logs gina in
            // with her single role, even though the last pick was slot 2.
            game.SwitchAccount();
            Assert.Contains(Header + "name label=\"戊五\"", game.EnterGame("gina"));
        }
    }

    [Fact]
    public void SwitchingAccountGoesBackToLoginAndLoggingInAgainWorks()
    {
        using (TestServers servers = new TestServers())
        using (GameSession game = new GameSession(servers.ZoneListUrl))
        {
            servers.AddAccount("erin", "pw", "丙三");
            servers.AddAccount("frank", "pw", "丁四");
            game.LogIn("erin", "pw");
            Assert.Contains(Header + "name label=\"丙三\"", game.WaitFor(Header + "name"));
            game.Do("click UI Root/UI_Main/bar/btnMore");
            game.Do("wait 0.5");
            game.Do("click UI Root/UI_Main/menuPanel/menu/btnAccount");
            // Choosing btnAccount asks for confirmation before leaving. Only btnOk goes back to
            // the login form.
            Assert.Contains("UI Root/UI_TipsDialog/text label=\"确认要切换账户吗？\"", game.Screen());
            game.Do("click UI Root/UI_TipsDialog/btnOk");
            string screen = game.WaitFor("UI Root/UI_GameLogin/login/btnLogin");
            Assert.DoesNotContain("UI Root/UI_Main", screen);

            // A slow login after the switch keeps its loading: the first entry's 15 s timeout is gone.
            lock (servers.Servers.World)
            {
                // While this lock is held the servers cannot touch the world, so the login cannot
                // finish during the 16-second wait, which is longer than the 15 seconds in the
                // comment above.
                game.LogIn("frank", "pw");
                game.Do("wait 16");
                // The screen is taken before the lock is released, which keeps the login still
                // pending at that moment.
                screen = game.Screen();
            }
            Assert.DoesNotContain("连接不到服务器", screen);
            Assert.Contains("UI Root/UI_GameLogin/loading", screen);
            // After the lock is released the same login completes and enters with frank's role.
            screen = game.WaitFor(Header + "name label=\"丁四\"");
            Assert.Contains(Header + "name label=\"丁四\"", screen);
        }
    }
}
