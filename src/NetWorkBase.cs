using Net;

/// <summary>
/// Base for network handlers; Initialize registers messages, and overrides should call
/// base.RegisterMsg first.
/// </summary>
public class NetWorkBase
{

    /// <summary>
    /// Initializes this instance.
    /// 初始化
    /// </summary>
    public virtual void Initialize()
    {
        RegisterMsg();
    }

    /// <summary>
    /// Registers the message.
    /// 消息注册
    /// </summary>
    public virtual void RegisterMsg()
    {
    }

    /// <summary>
    /// Registers the message.
    /// 注册网络消息
    /// </summary>
    /// <param name="cmdId">Cmd identifier.</param>
    /// <param name="Callback">Callback.</param>
    public virtual void RegisterMsg(ushort cmdId, OnMessageCallback Callback)
    {
        // All registrations go to the one NetWorkModule instance, so cmd ids must be unique across
        // handlers.
        SingletonForMono<NetWorkModule>.Instance.RegisterMsg(cmdId, Callback);
    }

    /// <summary>
    /// Registers the blocking message.
    /// 注册阻塞型消息
    /// </summary>
    /// <param name="requestID">Request identifier.</param>
    /// <param name="responseID">Response identifier.</param>
    public virtual void RegisterBlockingMsg(ushort requestID, ushort responseID)
    {
        // Pairs a request id with the response id it waits for.
        SingletonForMono<NetWorkModule>.Instance.RegisterBlockingMsg(requestID, responseID);
    }

    /// <summary>
    /// Sends the message.
    /// 发送消息
    /// </summary>
    /// <param name="msg">Message.</param>
    public virtual void SendMsg(UMessage msg, bool istoself = false)
    {
        // istoself is passed through to NetWorkModule.Send unchanged.
        SingletonForMono<NetWorkModule>.Instance.Send(msg, istoself);
    }

    /// <summary>
    /// Uninitialize this instance.
    /// 释放
    /// </summary>
    public virtual void Uninitialize()
    {
    }
}
