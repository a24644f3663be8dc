/*
 * Each test fills a command, writes it with ToMessage, then rebuilds a UMessage from ToArray's
 * bytes as a receiver would and reads it back with FromMessage or GetCmdId. Going through the byte
 * form tests the wire layout rather than the in-memory message, so writer and reader must agree on
 * field order and sizes.
 */
using System.Linq;
using System.Text;
using Assets.Scripts.Command;
using Net;
using Xunit;

public class ProtocolTests
{
    [Fact]
    public void LoginRequestRoundTripsThroughItsReceivedForm()
    {
        var sent = new stUserRequestLoginCmd { game = 7, zone = 1201, wdNetType = 2, userType = 3, tempAccid = 99, data4 = 0xA1B2C3D4 };
        "player01".ToCharArray().CopyTo(sent.pstrName, 0);
        Encoding.ASCII.GetBytes("secret").CopyTo(sent.pstrPassword, 0);
        "00AABBCCDDEE".ToCharArray().CopyTo(sent.mac_addr, 0);
        var message = new UMessage();
        sent.ToMessage(message);

        // Rebuilding from raw bytes checks that the command id survives in the header as well as
        // the body.
        var received = new UMessage(message.ToArray());
        Assert.Equal(sent.GetCmdId(), received.GetCmdId());
        var got = new stUserRequestLoginCmd();
        got.FromMessage(received);
        Assert.Equal(sent.pstrName, got.pstrName);
        Assert.Equal(sent.pstrPassword, got.pstrPassword);
        Assert.Equal(sent.mac_addr, got.mac_addr);
        // One tuple compares all six numeric fields; 99u and 0xA1B2C3D4 are unsigned literals, so
        // tempAccid and data4 are compared as uint.
        Assert.Equal((7, 1201, 2, 3, 99u, 0xA1B2C3D4), (got.game, got.zone, got.wdNetType, got.userType, got.tempAccid, got.data4));
    }

    [Fact]
    public void ChatLineReadsNameAndTextSplitByZeroBytes()
    {
        var sent = new stServerChannelChatUserCmd { dwType = 5, dwFromID = 42, CountryID = 3 };
        // A multi-byte UTF-8 name checks that the text travels as raw bytes rather than as ASCII
        // characters.
        sent.pstrName = Encoding.UTF8.GetBytes("小明");
        sent.pstrChat = Encoding.UTF8.GetBytes("hello there");
        var message = new UMessage();
        sent.ToMessage(message);

        var got = new stServerChannelChatUserCmd();
        got.FromMessage(new UMessage(message.ToArray()));
        Assert.Equal(sent.pstrName, got.pstrName);
        Assert.Equal(sent.pstrChat, got.pstrChat);
        Assert.Equal((5u, 42u, (byte)3), (got.dwType, got.dwFromID, got.CountryID));
    }

    [Fact]
    public void CmdIdPutsByCmdLowAndByParamHigh()
    {
        var chat = new stServerChannelChatUserCmd();
        // Worked example: low byte 14 plus high byte 1 shifted by 8 gives 14 + 256 = 270.
        Assert.Equal(14 + (1 << 8), chat.GetCmdId());
        var message = new UMessage();
        chat.ToMessage(message);
        Assert.Equal(chat.GetCmdId(), new UMessage(message.ToArray()).GetCmdId());
        // 22 + 15 * 256 = 3862.
        Assert.Equal(22 + (15 << 8), new stUpdateCountryStarCmd().GetCmdId());
        Assert.NotEqual(new stUpgradeCountryBuildCmd().GetCmdId(), new stFixCountryBuildCmd().GetCmdId());
        Assert.NotEmpty(typeof(stNullUserCmd).Assembly.GetTypes());
    }
}
