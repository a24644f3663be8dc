/*
 * Runs three engine-side pieces in this process: the socket module's dispatch by command id,
 * CoreLoadHelp's byte loading through the MonoThread singleton, and an iAction sequence played
 * over frames. m_player writes its output to TextWriter.Null, and its WaitUntil returns whether a
 * condition came true, which every wait asserts. The assembly attribute turns off test
 * parallelization, and these tests share NetWorkModule.Instance and the MonoThread singleton.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Assets.Scripts.Command;
using Net;
using Player;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CoreTests
{
    private readonly UnityPlayer m_player = new UnityPlayer(TextWriter.Null) { speed = 2 };

    /// <summary>
    /// Builds a frame the way a peer sends one: the message bytes preceded by their length as a
    /// 4-byte uint in BitConverter's host byte order. For example, a 12-byte message gives a
    /// 16-byte frame that starts with 0C 00 00 00 on a little-endian machine.
    /// </summary>
    private static byte[] Frame(stNullUserCmd cmd)
    {
        UMessage message = new UMessage();
        cmd.ToMessage(message);
        byte[] data = message.ToArray();
        byte[] frame = new byte[4 + data.Length];
        System.BitConverter.GetBytes((uint)data.Length).CopyTo(frame, 0);
        data.CopyTo(frame, 4);
        return frame;
    }

    [Fact]
    public void NetWorkModuleHandsMessagesToTheHandlerOfTheirId()
    {
        // Port 0 lets the system pick a free port, which is read back from LocalEndpoint.
        TcpListener server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        int port = ((IPEndPoint)server.LocalEndpoint).Port;
        List<uint> fromServer = new List<uint>();
        List<uint> toSelf = new List<uint>();
        NetWorkModule module = NetWorkModule.Instance;
        // A single handler serves both directions and tells them apart by dwType: 9 marks the line
        // this side sends itself, and anything else came from the peer.
        module.RegisterMsg(new stServerChannelChatUserCmd().GetCmdId(), message =>
        {
            stServerChannelChatUserCmd cmd = new stServerChannelChatUserCmd();
            cmd.FromMessage(message);
            (cmd.dwType == 9 ? toSelf : fromServer).Add(cmd.dwFromID);
        });
        bool connected = false;
        module.Connect("127.0.0.1", port, USocketType.Fir, () => connected = true);
        // AcceptTcpClient blocks until the module's connection arrives. The connected callback is
        // then awaited separately.
        using (TcpClient peer = server.AcceptTcpClient())
        {
            Assert.True(m_player.WaitUntil(() => connected));
            peer.GetStream().Write(Frame(new stServerChannelChatUserCmd { dwFromID = 77 }));
            Assert.True(m_player.WaitUntil(() => fromServer.Count == 1));
            Assert.Equal(77u, fromServer[0]);

            UMessage echo = new UMessage();
            new stServerChannelChatUserCmd { dwType = 9, dwFromID = 5 }.ToMessage(echo);
            // The peer never reads or writes after the first frame. The handler can therefore only
            // get this message through the module itself when Send is given true.
            module.Send(echo, true);
            Assert.True(m_player.WaitUntil(() => toSelf.Count == 1));
            Assert.Equal(5u, toSelf[0]);
        }
        // The socket is disposed before the listener stops, because the module is a singleton that
        // later tests reuse.
        module.DisposeSocket();
        server.Stop();
    }

    [Fact]
    public void LoadBytesGivesAFilesBytesAndNullForAMissingOne()
    {
        string file = Path.GetTempFileName();
        File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
        // missing starts as an empty array, not null, so the null asserted later can only come
        // from the callback. missingDone covers the case where that callback gives null.
        byte[] found = null, missing = new byte[0];
        bool missingDone = false;
        MonoThread runner = SingletonForMono<MonoThread>.Instance;
        CoreLoadHelp.LoadBytes(runner, "file://" + file, bytes => found = bytes);
        CoreLoadHelp.LoadBytes(runner, file + ".missing", bytes => { missing = bytes; missingDone = true; });
        Assert.True(m_player.WaitUntil(() => found != null && missingDone));
        Assert.Equal(new byte[] { 1, 2, 3 }, found);
        Assert.Null(missing);
        File.Delete(file);
    }

    [Fact]
    public void ActionSequenceRunsItsStepsInOrderAcrossFrames()
    {
        GameObject go = new GameObject("mover");
        List<string> steps = new List<string>();
        iAction.AddAction(go, new ActionSequence(
            new ActionCallback(() => steps.Add("first@" + Time.frameCount)),
            new ActionMoveTo(0.5f, new Vector3(10, 0, 0)),
            new ActionCallback(() => steps.Add("moved to " + go.transform.localPosition.x))));
        int start = Time.frameCount;
        Assert.True(m_player.WaitUntil(() => steps.Count == 2));
        // The first callback runs on the frame after AddAction, not on the frame the sequence was
        // added.
        Assert.Equal("first@" + (start + 1), steps[0]);
        // The half-second move must end exactly at x = 10 before the last callback reads the
        // position.
        Assert.Equal("moved to 10", steps[1]);
        Assert.True(Time.frameCount - start > 2);
        // No System namespace is imported here, so Object is UnityEngine.Object.
        Object.Destroy(go);
    }
}
