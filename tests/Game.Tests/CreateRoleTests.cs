/*
 * Checks role creation for an account the servers do not hold yet: logging in with a new account
 * name leads to UI_CreateRole instead of the role list. The screen marks each chosen option with a
 * Yes child and each unchosen one with No, so defaults and clicks are read from those nodes. The
 * tests cover creating a role and entering the game with it, the client-side length check, the
 * server's duplicate-name tip, the return button, and the random-name generator against its XML
 * lists.
 */
using System.IO;
using System.Linq;
using GameServer;
using UnityEngine;
using Xunit;

public class CreateRoleTests
{
    private const string Create = "UI Root/UI_CreateRole/";

    [Fact]
    public void ANewAccountCreatesARoleWithItsChoicesAndEntersTheGameWithIt()
    {
        using (TestServers servers = new TestServers())
        using (GameSession game = new GameSession(servers.ZoneListUrl))
        {
            // newbie was never added with AddAccount, so this login must create the account.
            game.LogIn("newbie", "pw");
            string screen = game.WaitFor(Create + "input");
            // The defaults are male, the dao weapon and the tang country.
            Assert.Contains(Create + "sex/nanYes", screen);
            Assert.Contains(Create + "weapon/daoYes", screen);
            Assert.Contains(Create + "country/ScrollView/wrap/tang/Yes", screen);

            game.Do("click " + Create + "sex/nvNo");
            // Choosing the bow makes a yuancheng node appear under weapon.
            game.Do("click " + Create + "weapon/gongNo");
            game.Do("click " + Create + "country/ScrollView/wrap/qin");
            screen = game.Screen();
            Assert.Contains(Create + "sex/nvYes", screen);
            Assert.Contains(Create + "weapon/yuancheng", screen);
            Assert.Contains(Create + "country/ScrollView/wrap/qin/Yes", screen);
            Assert.Contains(Create + "country/ScrollView/wrap/tang/No", screen);

            game.Do("type " + Create + "input \"小龙女侠\"");
            game.Do("click " + Create + "btnCreate");
            screen = game.WaitFor("UI Root/UI_Main/header/name");
            Assert.Contains("UI Root/UI_Main/header/name label=\"小龙女侠\"", screen);
            // The world is read under its own lock, the same lock TestServers.AddAccount takes,
            // because the servers run in this process.
            lock (servers.Servers.World)
            {
                Role role = servers.Servers.World.accounts["newbie"].roles[0];
                // The name must match what was typed. The country and type must match the values
                // the server stored for the qin and female choices made above.
                Assert.Equal(("小龙女侠", (ushort)8, (ushort)0), (role.name, role.country, role.type));
            }
        }
    }

    [Fact]
    public void ATakenNameGetsItsTipAShortOneIsNotSentAndReturnGoesBackToLogin()
    {
        using (TestServers servers = new TestServers())
        using (GameSession game = new GameSession(servers.ZoneListUrl))
        {
            servers.AddAccount("first", "pw", "东方不败");
            game.LogIn("second", "pw");
            game.WaitFor(Create + "input");
            // 东方 is two characters, below the minimum of four in the tip. The client must refuse
            // it without sending, so the server log may not contain "name check".
            game.Do("type " + Create + "input \"东方\"");
            game.Do("click " + Create + "btnCreate");
            Assert.Contains("MessageHint label=\"请输入角色名字,长度大于等于4\"", game.Screen());
            Assert.DoesNotContain("name check", servers.Log);

            game.Do("type " + Create + "input \"东方不败\"");
            game.Do("click " + Create + "btnCreate");
            string screen = game.WaitFor("label=\"该用户名重复!\"");
            // The pattern accepts MessageHint or MessageHint#1, since the earlier length tip may
            // still be on screen.
            Assert.Matches("MessageHint(#1)? label=\"该用户名重复!\"", screen);
            Assert.Contains(Create + "input", screen);
            lock (servers.Servers.World)
                Assert.All(servers.Servers.World.accounts["second"].roles, r => Assert.Null(r));

            game.Do("click " + Create + "btnReturn");
            screen = game.WaitFor("UI Root/UI_GameLogin/login/btnLogin");
            Assert.Contains("UI Root/UI_GameLogin/login/btnLogin", screen);
            Assert.DoesNotContain(Create, screen);
        }
    }

    [Fact]
    public void ARandomNameIsASurnameAndAGivenNameFromTheLists()
    {
        // GetAName reads its lists from Application.dataPath, so the test points that at the test
        // output folder, where the lists are read from as well.
        Application.dataPath = GameSession.DataFolder;
        string config = Path.Combine(GameSession.DataFolder, "StreamingAssets", "Config");
        // Each list is read by taking the first quoted value on every line that has the attribute,
        // without an XML parser. "Surname=" does not match "Name=" because Contains is
        // case-sensitive.
        string[] surnames = File.ReadAllLines(Path.Combine(config, "LastName.xml")).Where(l => l.Contains("Surname=")).Select(l => l.Split('"')[1]).ToArray();
        string[] given = File.ReadAllLines(Path.Combine(config, "FemaleFirstName.xml")).Where(l => l.Contains("Name=")).Select(l => l.Split('"')[1]).ToArray();
        string name = RandomAName.GetAName(false);
        // The name must split into a listed surname and a listed given name. The test pairs the
        // argument false with the female given-name list.
        Assert.Contains(surnames, s => name.StartsWith(s) && given.Contains(name.Substring(s.Length)));
    }
}
