/*
 * End-to-end tests that start test servers and a game session, drive the client with click and
 * wait commands, and check the text dump of the screen and files under the session's persistent
 * path. The rabbit tests check three things: a claim hides the tree and rabbit sprites, it appends
 * a bracketed date and the award to a per-role .record file, and the history popup lists that
 * line. The vitality test checks that a claim moves the role's value from the popup count into the
 * header total.
 */
using System.IO;
using System.Linq;
using Xunit;

public class RabbitVitalityTests
{
    /// <summary>
    /// Prefix shared by every rabbit UI path in the screen dump.
    /// </summary>
    private const string Rabbit = "UI Root/UI_Rabbit/";

    [Fact]
    public void AClaimWritesItsDatedLineAndTheHistoryListsIt()
    {
        using (TestServers servers = new TestServers())
        using (GameSession game = new GameSession(servers.ZoneListUrl))
        {
            servers.AddAccount("ivy", "pw", "艾薇");
            game.EnterGame("ivy");
            game.Do("click UI Root/UI_Main/bar/btnRabbit");
            string screen = game.Screen();
            Assert.Contains(Rabbit + "tree sprite=6", screen);
            Assert.Contains(Rabbit + "rabbit sprite=12", screen);

            game.Do("click " + Rabbit + "btnClick");
            screen = game.WaitFor("恭喜你获得了");
            Assert.DoesNotContain(Rabbit + "tree sprite=6", screen);
            Assert.DoesNotContain(Rabbit + "rabbit sprite=12", screen);
            // The award text is whatever follows the message up to the closing quote of its label,
            // so it ends at the first quote.
            string award = screen.Split("恭喜你获得了")[1].Split('"')[0];
            string file = Path.Combine(game.PersistentPath, "艾薇.record");
            // Single() requires exactly one line, so the claim must be the only entry written to
            // this role's fresh file.
            string line = File.ReadAllLines(file).Single();
            // The award is spliced into the pattern unescaped, so an award containing regex
            // characters would change the match.
            Assert.Matches(@"^\[\d{4}/\d{2}/\d{2}\]," + award + "$", line);

            game.Do("click " + Rabbit + "btnRecord");
            screen = game.Screen();
            Assert.Contains(Rabbit + "record/ScrollView/recordGrid/item(Clone)/des label=\"" + award + "\"", screen);
            game.Do("click " + Rabbit + "record/shade");
            Assert.DoesNotContain(Rabbit + "record", game.Screen());
        }
    }

    [Fact]
    public void TheTrimmedHistoryLeavesTheNextAwardOnALineOfItsOwn()
    {
        using (TestServers servers = new TestServers())
        using (GameSession game = new GameSession(servers.ZoneListUrl))
        {
            servers.AddAccount("joy", "pw", "乔伊");
            string file = Path.Combine(game.PersistentPath, "乔伊.record");
            // Seeds 20 dated lines so that trimming by the history view can be seen in the file.
            File.WriteAllLines(file, Enumerable.Range(1, 20).Select(i => "[2026/01/" + i.ToString("00") + "]," + i + "个旧物"));
            game.EnterGame("joy");
            game.Do("click UI Root/UI_Main/bar/btnRabbit");
            game.Do("click " + Rabbit + "btnRecord");
            game.Do("click " + Rabbit + "record/shade");
            game.Do("click " + Rabbit + "btnClick");
            game.WaitFor("恭喜你获得了");
            string[] lines = File.ReadAllLines(file);
            // Opening the history and then claiming leaves 11 lines: seeded entries 11 to 20 at
            // indexes 0 to 9, then the new award at index 10. This shows the kept lines still end
            // with a line break, so the award is not glued onto entry 20.
            Assert.Equal(11, lines.Length);
            Assert.Equal("[2026/01/20],20个旧物", lines[9]);
            Assert.Matches(@"^\[\d{4}/\d{2}/\d{2}\],\d+个\w+$", lines[10]);
        }
    }

    [Fact]
    public void GetClaimsTheVitalityIntoTheTotalOnThePopupAndTheHeader()
    {
        using (TestServers servers = new TestServers())
        using (GameSession game = new GameSession(servers.ZoneListUrl))
        {
            // The role's soulValue of 25 is what the popup must show before the claim, while the
            // header total starts at 0.
            servers.AddAccount("kim", "pw", "金金").roles[0].soulValue = 25;
            game.EnterGame("kim");
            game.Do("click UI Root/UI_Main/header/btnVitality");
            string screen = game.WaitFor("UI_Vitality/num label=\"25\"");
            Assert.Contains("UI Root/UI_Vitality/num label=\"25\"", screen);
            Assert.Contains("UI Root/UI_Main/header/vitality label=\"0\"", screen);
            game.Do("click UI Root/UI_Vitality/btnGet");
            // Waiting for the popup to read 0 ensures the claim's reply has arrived before both
            // labels are checked.
            screen = game.WaitFor("UI_Vitality/num label=\"0\"");
            Assert.Contains("UI Root/UI_Vitality/num label=\"0\"", screen);
            Assert.Contains("UI Root/UI_Main/header/vitality label=\"25\"", screen);
            game.Do("click UI Root/UI_Vitality/shade");
            Assert.DoesNotContain("UI_Vitality", game.Screen());
        }
    }
}
