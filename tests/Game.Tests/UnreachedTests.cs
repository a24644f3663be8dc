/*
 * Calls client classes directly, without servers. Each account-store encoding is applied and then
 * undone to show it inverts, ReadProto and the map readers load a protobuf file, Fps is run
 * through simulated time, and MonoThread.RetryConnect is timed. A UnityPlayer with output sent to
 * TextWriter.Null advances Unity time for the tests that wait.
 */
using System.IO;
using System.Linq;
using System.Text;
using Assets.Scripts.NewGame;
using Player;
using ProtoBuf;
using UnityEngine;
using Xunit;

/// <summary>
/// Minimal protobuf-net contract, written with Serializer and read back through Model.ReadProto.
/// </summary>
[ProtoContract]
public class ProtoSample
{
    [ProtoMember(1)] public int id;
    [ProtoMember(2)] public string name;
}

public class UnreachedTests
{
    /// <summary>
    /// xUnit makes a new class instance for each test, so each test gets its own player.
    /// </summary>
    private readonly UnityPlayer m_player = new UnityPlayer(TextWriter.Null) { speed = 4 };

    /// <summary>
    /// Returns exactly size bytes with the ASCII text at the start and zeros after it; text longer
    /// than size makes CopyTo throw.
    /// </summary>
    private static byte[] Sized(string text, int size)
    {
        byte[] buffer = new byte[size];
        Encoding.ASCII.GetBytes(text).CopyTo(buffer, 0);
        return buffer;
    }

    [Fact]
    public void TheAccountStoreGivesBackWhatItKeepsEncoded()
    {
        CAccoutSaveInfo store = new CAccoutSaveInfo();
        store.SetUserAccount(Encoding.ASCII.GetBytes("player0123"));
        Assert.Equal("player0123", Encoding.ASCII.GetString(store.GetUserAccount()).TrimEnd('\0'));
        store.SetUserRoleName(Encoding.ASCII.GetBytes("RoleName17"));
        Assert.Equal("RoleName17", Encoding.ASCII.GetString(store.GetUserRoleName()).TrimEnd('\0'));

        byte[] pass = Sized("secret12", 0x41);
        int len = 64;
        // The buffer is encoded in place, while SetPass gets the plain length 8. GetPass gives
        // that length back in byte 0 with the decoded text after it.
        store.EncryptString(pass, true, ref len);
        store.SetPass(pass, 8);
        byte[] got = new byte[0x41];
        store.GetPass(got);
        Assert.Equal(8, got[0]);
        Assert.Equal("secret12", Encoding.ASCII.GetString(got, 1, 8));

        byte[] pod = Sized("pw34", 0x41);
        store.EncryptString(pod, true, ref len);
        store.SetPassPod(pod, 4);
        got = new byte[0x41];
        store.GetPassPod(got);
        Assert.Equal(4, got[0]);
        Assert.Equal("pw34", Encoding.ASCII.GetString(got, 1, 4));

        byte[] secret = Sized("zero key", 8);
        len = 8;
        store.EncryptSecString(secret, true, ref len);
        // The encoded bytes must differ from the input, and calling again with false must restore
        // them exactly.
        Assert.NotEqual(Sized("zero key", 8), secret);
        store.EncryptSecString(secret, false, ref len);
        Assert.Equal(Sized("zero key", 8), secret);

        byte[] data = Sized("dynamic key data", 16);
        byte[] encoded = (byte[])data.Clone();
        store.DynamicKey(encoded, 16);
        Assert.NotEqual(data, encoded);
        store.UnDynamicKey(encoded, 16);
        Assert.Equal(data, encoded);

        store.SetKeyIP(Enumerable.Range(1, 16).Select(i => (byte)i).ToArray());
        byte[] ip = new byte[] { 10, 20, 30 };
        store.UseIPEncry(ip, 3);
        // Each byte is XORed with the key byte at its index, then incremented: 10 ^ 1 = 11, so 11
        // + 1 = 12.
        Assert.Equal(new byte[] { (10 ^ 1) + 1, (20 ^ 2) + 1, (30 ^ 3) + 1 }, ip);

        // Odd bytes keep their high nibble and carry the pair's index in the low one.
        byte[] content = { 0x41, 0x10, 0x42, 0x21, 0x43, 0x32, 0x44, 0x43, 0 };
        byte[] shuffled = (byte[])content.Clone();
        // Only the first 8 bytes take part, so the trailing zero stays put. The shuffle must
        // change the order and UnRandPass must undo it.
        store.RandPass(shuffled, 8);
        Assert.NotEqual(content, shuffled);
        store.UnRandPass(shuffled, 8);
        Assert.Equal(content, shuffled);

        CGameApplication app = new CGameApplication { m_lenPasswd = 4, m_nEncryptLen = 8 };
        app.m_szEncryptPasswd[3] = 9;
        app.m_szPasswd[0] = '*';
        // ClearPass must zero both lengths and every byte and character of both password buffers.
        app.ClearPass();
        Assert.Equal((0, 0), (app.m_lenPasswd, app.m_nEncryptLen));
        Assert.All(app.m_szEncryptPasswd, b => Assert.Equal(0, b));
        Assert.All(app.m_szPasswd, c => Assert.Equal('\0', c));
    }

    [Fact]
    public void ReadProtoReadsAProtobufFileIntoItsType()
    {
        string file = Path.GetTempFileName();
        // The using block closes the file before ReadProto opens it again.
        using (FileStream stream = File.Create(file))
            Serializer.Serialize(stream, new ProtoSample { id = 42, name = "map" });
        ProtoSample read = Model.ReadProto<ProtoSample>(file);
        Assert.Equal((42, "map"), (read.id, read.name));
        // Only non-null results are checked, because the map readers are just expected to accept
        // the file.
        Assert.NotNull(mapdataPack.mapSpliter.Read(file));
        Assert.NotNull(mapdataPack.mapBlockData.Read(file));
        File.Delete(file);
    }

    [Fact]
    public void FpsDrawsTheFramesOfTheLastSecond()
    {
        // At a target of 20 frames per second, 2.1 s of simulated time must show 20 frames for the
        // last second. Setting the rate back to -1 afterwards keeps later tests from being capped.
        Application.targetFrameRate = 20;
        GameObject go = new GameObject("fps");
        go.AddComponent<Fps>();
        m_player.Wait(2.1f);
        Assert.Contains("GUI \"FPS 20\"", m_player.Screen());
        Object.Destroy(go);
        Application.targetFrameRate = -1;
    }

    [Fact]
    public void RetryConnectCallsBackAfterHalfASecond()
    {
        float called = -1;
        float start = Time.time;
        MonoThread thread = SingletonForMono<MonoThread>.Instance;
        // RetryConnect runs as a coroutine whose callback records Time.time, and the delay from
        // start must fall between 0.5 and 0.6 s.
        thread.StartCoroutine(thread.RetryConnect(() => called = Time.time));
        Assert.True(m_player.WaitUntil(() => called >= 0));
        Assert.InRange(called - start, 0.5f, 0.6f);
    }
}
