using Xunit;

public class ChatTests
{
    /// <summary>
    /// Chat is the root path of the chat window. Label is its scroll-view label, whose dumped label
    /// text holds every shown line with its rich-text tags.
    /// </summary>
    private const string Chat = "UI Root/UI_NewChat/";
    private const string Label = Chat + "chat/ScrollView/chatLabel";

    private static void OpenChat(GameSession game)
    {
        game.Do("click UI Root/UI_Main/bar/btnChat");
    }

    /// <summary>
    /// Sends on whatever channel or receiver the window has selected at that moment. In the first
    /// test nothing is selected and the line comes out tagged 【本国】.
    /// </summary>
    private static void Say(GameSession game, string text)
    {
        game.Do("type " + Chat + "downBar/input \"" + text + "\"");
        game.Do("click " + Chat + "downBar/btnSend");
    }

    [Fact]
    public void ACountryLineReachesTheSenderAndAnotherPlayerWithItsFaceAndClickableName()
    {
        using (TestServers servers = new TestServers())
        using (GameSession a = new GameSession(servers.ZoneListUrl))
        using (GameSession b = new GameSession(servers.ZoneListUrl))
        {
            servers.AddAccount("ann", "pw", "安娜");
            servers.AddAccount("ben", "pw", "本杰");
            a.EnterGame("ann");
            b.EnterGame("ben");
            OpenChat(a);
            OpenChat(b);
            // The emote code <0_2> does not stay in the label: the expected line has four spaces
            // in its place. The face itself shows as the child aimObj_0 with sprite 0_2.
            Say(a, "大家好<0_2>呀");
            // The sender's name is wrapped in url and u tags, which makes it the clickable part
            // that the later click on "安娜" hits.
            string line = "[FFD100FF]【本国】[url=安娜,9][u]安娜[/u][/url]：大家好    呀";
            string screen = b.WaitFor(line);
            Assert.Contains(Label + " label=\"" + line, screen);
            Assert.Contains(Label + "/aimObj_0 sprite=0_2", screen);
            // The sender gets the same line back, so its own copy is checked as well, not just the
            // listener's.
            Assert.Contains(line, a.WaitFor(line));

            // Clicking the name inside the label should open a private conversation with that
            // player. The friend grid gains an item for 安娜 and the right tab shows as selected.
            b.Do("click " + Label + " \"安娜\"");
            screen = b.Screen();
            Assert.Contains(Chat + "private/have/ScrollView/friendGrid/item(Clone)/php_name label=\"安娜\"", screen);
            Assert.Contains(Chat + "tabs/btnRightTab/select", screen);
        }
    }

    [Fact]
    public void APrivateLineReachesOnlyItsReceiverAndRaisesTheBadgeAndItsConversationEndsWithTheAccount()
    {
        using (TestServers servers = new TestServers())
        using (GameSession a = new GameSession(servers.ZoneListUrl))
        using (GameSession b = new GameSession(servers.ZoneListUrl))
        using (GameSession c = new GameSession(servers.ZoneListUrl))
        {
            servers.AddAccount("cat", "pw", "猫猫");
            servers.AddAccount("dan", "pw", "丹丹");
            servers.AddAccount("eve", "pw", "夏娃");
            servers.AddAccount("fox", "pw", "狐狸");
            a.EnterGame("cat");
            b.EnterGame("dan");
            c.EnterGame("eve");
            // c opens chat before a speaks, so c's screen would show the whisper if it were sent
            // to everyone.
            OpenChat(c);
            OpenChat(a);
            // The right tab is the private panel. Typing the receiver's role name and clicking
            // btnPrivateSend picks who the next Say goes to.
            a.Do("click " + Chat + "tabs/btnRightTab");
            a.Do("type " + Chat + "private/search/input \"丹丹\"");
            a.Do("click " + Chat + "private/search/btnPrivateSend");
            Say(a, "悄悄话");
            // The sender's own copy names itself 我 instead of its role name.
            Assert.Contains("【玩家】我：", a.WaitFor("悄悄话"));

            // b has not opened chat yet, so the whisper can only show as the main bar badge, with
            // a count of 1.
            string screen = b.WaitFor("UI Root/UI_Main/bar/badge");
            Assert.Contains("UI Root/UI_Main/bar/badge/btnNum/num label=\"1\"", screen);
            OpenChat(b);
            b.Do("click " + Chat + "tabs/btnRightTab");
            screen = b.Screen();
            Assert.Contains("【玩家】猫猫：", screen);
            Assert.Contains("悄悄话", screen);
            Assert.DoesNotContain("悄悄话", c.Screen());
            string conversation = "friendGrid/item(Clone)/php_name label=\"猫猫\"";
            Assert.Contains(conversation, screen);
            // After b switches to account fox in the same process, neither the conversation with
            // 猫猫 nor its line may remain.
            b.SwitchAccount();
            b.EnterGame("fox");
            OpenChat(b);
            screen = b.Screen();
            Assert.DoesNotContain(conversation, screen);
            Assert.DoesNotContain("悄悄话", screen);
        }
    }

    [Fact]
    public void APrivateLineToAPlayerWhoIsOfflineShowsTheTip()
    {
        using (TestServers servers = new TestServers())
        using (GameSession a = new GameSession(servers.ZoneListUrl))
        {
            // gus gets a role but no session ever logs in as him, so he is offline when fay
            // whispers.
            servers.AddAccount("fay", "pw", "菲菲");
            servers.AddAccount("gus", "pw", "格斯");
            a.EnterGame("fay");
            OpenChat(a);
            a.Do("click " + Chat + "tabs/btnRightTab");
            a.Do("type " + Chat + "private/search/input \"格斯\"");
            a.Do("click " + Chat + "private/search/btnPrivateSend");
            Say(a, "在吗");
            Assert.Contains("MessageHint label=\"格斯不在线\"", a.WaitFor("MessageHint"));
        }
    }

    [Fact]
    public void TheSubTabsShowOnlyTheLinesOfTheirChannel()
    {
        using (TestServers servers = new TestServers())
        using (GameSession a = new GameSession(servers.ZoneListUrl))
        {
            servers.AddAccount("hal", "pw", "哈尔");
            a.EnterGame("hal");
            OpenChat(a);
            const string whispery = Chat + "downBar/whisperys/";
            // After the two clicks whispery2 and then whispery0, 家族消息 goes out on the family
            // channel, and the screen shows the 【家族】 tag. The reverse pair below switches away
            // from it before 国家消息 is sent.
            a.Do("click " + whispery + "whispery2/whispery_btn");
            a.Do("click " + whispery + "whispery0/whispery_btn");
            Say(a, "家族消息");
            a.Do("click " + whispery + "whispery0/whispery_btn");
            a.Do("click " + whispery + "whispery2/whispery_btn");
            Say(a, "国家消息");
            string screen = a.WaitFor("国家消息");
            Assert.Contains("【家族】", screen);

            a.Do("click " + Chat + "tabs/btnLeftTab");
            // btnJiazu filters the public tab down to family lines and renames the left tab
            // 公共频道(家). btnAll then brings all lines back.
            a.Do("click " + Chat + "public/open/btnJiazu");
            screen = a.Screen();
            Assert.Contains(Chat + "tabs/btnLeftTab/Label label=\"公共频道(家)\"", screen);
            Assert.Contains("家族消息", screen);
            Assert.DoesNotContain("国家消息", screen);
            a.Do("click " + Chat + "public/open/btnAll");
            Assert.Contains("家族消息", a.Screen());
        }
    }
}
