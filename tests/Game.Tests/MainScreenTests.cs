/*
 * Checks the main screen of a role that has entered the game. The header shows name, level, money,
 * money limit, combat, sex and luck, and it changes when the server pushes new role data. The
 * group buttons in the home area open one group at a time and the backdrop closes them. The More
 * menu slides up and closes after a choice, and choosing sign-in is logged by the server.
 */
using GameServer;
using Xunit;

public class MainScreenTests
{
    private const string Main = "UI Root/UI_Main/";
    private const string Header = Main + "header/";

    [Fact]
    public void TheHeaderShowsTheRolesDataAndFollowsTheServer()
    {
        using (TestServers servers = new TestServers())
        using (GameSession game = new GameSession(servers.ZoneListUrl))
        {
            Role role = servers.AddAccount("gina", "pw", "gina侠").roles[0];
            game.EnterGame("gina");
            // Waits on the combat label and then reads all header values from that same screen.
            string screen = game.WaitFor(Header + "combat label=\"110\"");
            Assert.Contains(Header + "name label=\"gina侠\"", screen);
            Assert.Contains(Header + "level label=\"1\"", screen);
            // Money is shown in three units, each 1000 times the next. At first 1000 shows as 0 锭
            // 1 两 0 文, and after the push below 2345678 shows as 2 锭 345 两 678 文. The color tags
            // are part of the label.
            Assert.Contains(Header + "money label=\"0 [38ff35]锭[-] 1 [fff716]两[-] 0 文\"", screen);
            Assert.Contains(Header + "moneyLimit label=\"0 [38ff35]锭[-] 10 [fff716]两[-] 0 文\"", screen);
            Assert.Contains(Header + "combat label=\"110\"", screen);
            Assert.Contains(Header + "man", screen);
            Assert.DoesNotContain(Header + "woman", screen);
            // The ten luck texts are indexed by World.Luck(role), so the expected label follows
            // whatever luck the server computed for this role.
            string[] luck = { "运气平平", "运气平平", "运气平平", "小有运道", "小有运道", "吉星高照", "吉星高照", "洪福齐天", "洪福齐天", "至尊宝" };
            Assert.Contains(Header + "luck label=\"" + luck[World.Luck(role)] + "\"", screen);

            // The role is changed under the world lock and pushed with Gateway.Refresh. Combat is
            // expected to go from 110 to 24656 at level 12.
            lock (servers.Servers.World)
            {
                role.level = 12;
                role.money = 2345678;
                servers.Servers.Gateway.Refresh(role);
            }
            screen = game.WaitFor(Header + "combat label=\"24656\"");
            Assert.Contains(Header + "combat label=\"24656\"", screen);
            Assert.Contains(Header + "level label=\"12\"", screen);
            Assert.Contains(Header + "money label=\"2 [38ff35]锭[-] 345 [fff716]两[-] 678 文\"", screen);
        }
    }

    [Fact]
    public void AGroupButtonOpensItsGroupAndClosesTheOtherAndTheBackdropClosesIt()
    {
        using (TestServers servers = new TestServers())
        using (GameSession game = new GameSession(servers.ZoneListUrl))
        {
            servers.AddAccount("hank", "pw", "hank侠");
            game.EnterGame("hank");
            game.Do("click " + Main + "home/btnStrengthen");
            Assert.Contains(Main + "home/strengthenMore/btnHorseSoul", game.Screen());
            // Opening the task group must also close the strengthen group.
            game.Do("click " + Main + "home/btnTaskPublish");
            string screen = game.Screen();
            Assert.Contains(Main + "home/taskMore/btnGuaTask", screen);
            Assert.DoesNotContain(Main + "home/strengthenMore", screen);
            game.Do("click " + Main + "home/taskMore/btnGuaTask");
            // btnGuaTask only shows a coming-soon tip.
            Assert.Contains("MessageHint label=\"即将开启，敬请期待！\"", game.Screen());
            // FirstPageTexture(Clone) is the backdrop, and clicking it closes the open group.
            game.Do("click " + Main + "FirstPageTexture(Clone)");
            Assert.DoesNotContain(Main + "home/taskMore", game.Screen());
        }
    }

    [Fact]
    public void MoreSlidesTheMenuUpAndAClickElsewhereClosesIt()
    {
        using (TestServers servers = new TestServers())
        using (GameSession game = new GameSession(servers.ZoneListUrl))
        {
            servers.AddAccount("ivan", "pw", "ivan侠");
            game.EnterGame("ivan");
            Assert.DoesNotContain(Main + "menuPanel/menu", game.Screen());
            game.Do("click " + Main + "bar/btnMore");
            // The wait lets the menu slide up before its buttons are read or clicked.
            game.Do("wait 0.5");
            Assert.Contains(Main + "menuPanel/menu/btnSignin", game.Screen());
            game.Do("click " + Main + "menuPanel/menu/btnSignin");
            game.Do("wait 0.2");
            // Choosing an item closes the menu again. The server log confirms the first sign-in of
            // this role.
            Assert.DoesNotContain(Main + "menuPanel/menu", game.Screen());
            Assert.Contains("ivan侠 signed in 1 times", servers.Log);
        }
    }
}
