/*
 * UI tests for the society screen, where accounts added to the test servers become roles seen by
 * the logged-in one. The friends tab lists other roles with a country suffix, and the clan tab
 * lists the members of the current role's clan. The first test switches account inside the same
 * session to check that the screen is rebuilt for the new role. The second changes a member's
 * quest on the server's World under its lock, then compares the shown quest and luck with World's
 * own answers.
 */
using System.Collections.Generic;
using GameServer;
using Xunit;

public class SocietyTests
{
    private const string Society = "UI Root/UI_Society/";

    /// <summary>
    /// Maps quest ids to the names a clan row must show; if World.QuestId returns any other id, the
    /// lookup throws KeyNotFoundException.
    /// </summary>
    private static readonly Dictionary<ushort, string> Quests = new Dictionary<ushort, string>
    {
        { 21053, "赤炎魔殿" }, { 21054, "竞技种植" }, { 21055, "以武会友" }, { 21056, "竞技挖宝" }, { 21057, "武技切磋" },
    };

    [Fact]
    public void TheFriendsTabListsTheOtherRolesAndItsChatButtonOpensAConversationAlsoAfterASwitchOfAccount()
    {
        using (TestServers servers = new TestServers())
        using (GameSession game = new GameSession(servers.ZoneListUrl))
        {
            servers.AddAccount("liu", "pw", "刘备");
            servers.AddAccount("guan", "pw", "关羽");
            // Country 4 puts this role in a different clan: after the switch, its clan tab shows
            // another clan name with only itself as a member.
            servers.AddAccount("cao", "pw", "曹操").roles[0].country = 4;
            game.EnterGame("liu");
            game.Do("click UI Root/UI_Main/bar/btnSociety");
            string screen = game.Screen();
            Assert.Contains(Society + "friends/friend0/word label=\"关羽(唐国)\"", screen);
            Assert.DoesNotContain("label=\"刘备(", screen);
            // Clan rows stay off screen until the clan tab is chosen.
            Assert.DoesNotContain(Society + "clan/", screen);

            game.Do("click " + Society + "friends/friend0/chat_btn");
            screen = game.Screen();
            // The chat button closes the society screen and opens a private chat listing the
            // friend's name.
            Assert.DoesNotContain(Society, screen);
            Assert.Contains("UI Root/UI_NewChat/private/have/ScrollView/friendGrid/item(Clone)/php_name label=\"关羽\"", screen);

            game.SwitchAccount();
            game.EnterGame("cao");
            game.Do("click UI Root/UI_Main/bar/btnSociety");
            game.Do("wait 0.1");
            screen = game.Screen();
            Assert.Contains(Society + "friends/friend0/word label=\"刘备(唐国)\"", screen);
            Assert.DoesNotContain("label=\"曹操(", screen);
            game.Do("click " + Society + "tabs/clan");
            screen = game.Screen();
            Assert.Contains(Society + "clanName label=\"魏氏家族\"", screen);
            Assert.Contains(Society + "clan/member0/name label=\"曹操\"", screen);
            Assert.DoesNotContain(Society + "clan/member1", screen);
            // An exception inside the client after the account switch need not show on screen, so
            // the client's output is checked as well.
            Assert.DoesNotContain("Exception", game.Output);
        }
    }

    [Fact]
    public void TheClanTabListsMembersWithQuestAndLuckAndRefreshChangesARow()
    {
        using (TestServers servers = new TestServers())
        using (GameSession game = new GameSession(servers.ZoneListUrl))
        {
            servers.AddAccount("zhang", "pw", "张飞");
            Role member = servers.AddAccount("zhao", "pw", "赵云").roles[0];
            // Holding the World lock keeps the server from reading the role while questId is
            // stepped. The loop ends only once some questId gives QuestState 2.
            lock (servers.Servers.World)
            {
                while (World.QuestState(member) != 2) member.questId++;
            }
            game.EnterGame("zhang");
            game.Do("click UI Root/UI_Main/bar/btnSociety");
            game.Do("click " + Society + "tabs/clan");
            string screen = game.Screen();
            Assert.Contains(Society + "clanName label=\"唐氏家族\"", screen);
            Assert.Contains(Society + "clan/member0/name label=\"张飞\"", screen);
            Assert.Contains(Society + "clan/member1/name label=\"赵云\"", screen);
            string row = Society + "clan/member1/task label=\"任务：";
            Assert.Contains(row, screen);
            // before keeps the rest of the task line, that is the quest name and the luck text, up
            // to the line break.
            string before = screen.Split(row)[1].Split('\n')[0];
            Assert.Contains(Quests[World.QuestId(member)], before);
            // The expected luck text is built from World.Luck through CommonTool.GetLuck, so the
            // row must match the server's own value.
            Assert.EndsWith("运势：" + CommonTool.GetLuck(World.Luck(member)) + "\"", before);

            game.Do("click " + Society + "clan/member1/refresh/chat_btn");
            screen = game.WaitFor(Society + "clan/member1/task");
            // Polls up to 20 times, 0.2 s apart (about 4 s in all), until the task row no longer
            // contains its old text.
            for (int i = 0; i < 20 && screen.Contains(before); i++)
            {
                game.Do("wait 0.2");
                screen = game.Screen();
            }
            string after = screen.Split(row)[1].Split('\n')[0];
            Assert.NotEqual(before, after);
            // World is read under the same lock the server holds while changing roles.
            lock (servers.Servers.World)
                Assert.Contains(Quests[World.QuestId(member)], after);
            // After a refresh, the member's refresh button is no longer on screen.
            Assert.DoesNotContain(Society + "clan/member1/refresh", screen);

            game.Do("click " + Society + "clan/member0/chat_btn");
            // Row 0 is the logged-in role itself, so its chat button must refuse with a hint
            // instead of opening a chat.
            Assert.Contains("MessageHint label=\"不能和自己私聊！\"", game.Screen());
        }
    }
}
