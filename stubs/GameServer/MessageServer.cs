// Stand-in for the game's servers: TCP with the client's framing. Not the game's server code.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Assets.Scripts.Command;
using Net;

namespace GameServer
{
    /// <summary>
    /// One connected client: messages go each after its length (little-endian uint32), as the
    /// client's NetWorkModule frames them.
    /// </summary>
    public class Session
    {
        private readonly TcpClient m_client;
        private readonly object m_sendLock = new object();

        public Account account;
        public Role role;

        public Session(TcpClient client)
        {
            m_client = client;
        }

        public void Send(UMessage message)
        {
            byte[] data = message.ToArray();
            byte[] frame = new byte[4 + data.Length];
            BitConverter.GetBytes((uint)data.Length).CopyTo(frame, 0);
            data.CopyTo(frame, 4);
            lock (m_sendLock)
            {
                try { m_client.GetStream().Write(frame, 0, frame.Length); }
                catch (Exception) { }
            }
        }

        public void Send(stNullUserCmd cmd)
        {
            UMessage message = new UMessage();
            cmd.ToMessage(message);
            Send(message);
        }

        public void Close()
        {
            m_client.Close();
        }

        internal UMessage Receive()
        {
            NetworkStream stream = m_client.GetStream();
            byte[] head = new byte[4];
            ReadFully(stream, head);
            byte[] body = new byte[BitConverter.ToUInt32(head, 0)];
            ReadFully(stream, body);
            return new UMessage(body);
        }

        private static void ReadFully(Stream stream, byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int n = stream.Read(buffer, read, buffer.Length - read);
                if (n <= 0) throw new EndOfStreamException();
                read += n;
            }
        }
    }

    /// <summary>Listens on 127.0.0.1 and serves each client on a thread of its own.</summary>
    public abstract class TcpService
    {
        private readonly TcpListener m_listener;

        public int Port { get; private set; }

        /// <summary>Port 0 takes a free one; the port is known as soon as this is made.</summary>
        protected TcpService(int port)
        {
            m_listener = new TcpListener(IPAddress.Loopback, port);
            m_listener.Start();
            Port = ((IPEndPoint)m_listener.LocalEndpoint).Port;
        }

        public void Start()
        {
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            m_listener.Stop();
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try { client = m_listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        protected abstract void Serve(TcpClient client);
    }

    /// <summary>Hands each message a client sends to OnMessage.</summary>
    public abstract class MessageServer : TcpService
    {
        protected readonly World m_world;

        protected MessageServer(int port, World world) : base(port)
        {
            m_world = world;
        }

        protected override void Serve(TcpClient client)
        {
            Serve(new Session(client));
        }

        private void Serve(Session session)
        {
            try
            {
                while (true)
                {
                    UMessage message = session.Receive();
                    lock (m_world)
                    {
                        OnMessage(session, message, message.GetCmdId());
                    }
                }
            }
            catch (Exception e)
            {
                if (!(e is IOException || e is EndOfStreamException || e is ObjectDisposedException || e is SocketException))
                    m_world.Log("error: " + e);
            }
            lock (m_world)
            {
                OnClosed(session);
            }
            session.Close();
        }

        protected abstract void OnMessage(Session session, UMessage message, ushort cmdId);

        protected virtual void OnClosed(Session session)
        {
        }

        protected static ushort Id(stNullUserCmd cmd)
        {
            return cmd.GetCmdId();
        }

        protected static T Read<T>(UMessage message) where T : stNullUserCmd, new()
        {
            T cmd = new T();
            cmd.FromMessage(message);
            return cmd;
        }
    }
}
