using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

namespace Net
{
	/// <summary>
	/// Owns the one TCP connection: first the login (Fir) server, then the gateway. Each message
	/// goes on the wire after its length (a little-endian uint32). A background reader queues what
	/// arrives; Update hands each message to the handler registered for its GetCmdId on the main
	/// thread, with the read position just after the 6-byte head.
	/// </summary>
	public class NetWorkModule : SingletonForMono<NetWorkModule>
	{
		/// <summary>A request still waiting for its response after this long may be sent again.</summary>
		public const float BLOCKING_TIMEOUT = 10f;

		private Dictionary<ushort, OnMessageCallback> m_handlers = new Dictionary<ushort, OnMessageCallback>();
		private Dictionary<ushort, ushort> m_blockingResponses = new Dictionary<ushort, ushort>();
		private Dictionary<ushort, BlockingState> m_blockingStates = new Dictionary<ushort, BlockingState>();
		private Dictionary<ushort, float> m_blockingSince = new Dictionary<ushort, float>();
		private ConcurrentQueue<Action> m_mainThread = new ConcurrentQueue<Action>();

		private TcpClient m_client;
		private NetworkStream m_stream;
		private int m_connection;

		public void RegisterMsg(ushort cmdId, OnMessageCallback callback)
		{
			m_handlers[cmdId] = callback;
		}

		/// <summary>
		/// While the request waits for its response it is not sent again.
		/// </summary>
		public void RegisterBlockingMsg(ushort requestID, ushort responseID)
		{
			m_blockingResponses[requestID] = responseID;
			m_blockingStates[requestID] = BlockingState.Sendable;
		}

		/// <summary>
		/// Connects on a background thread; onConnected or onFailed runs on the main thread. An
		/// open connection is closed first.
		/// </summary>
		public void Connect(string ip, int port, USocketType type, OnSocketCallback onConnected, OnSocketCallback onFailed = null)
		{
			DisposeSocket();
			int connection = m_connection;
			TcpClient client = new TcpClient();
			m_client = client;
			client.ConnectAsync(ip, port).ContinueWith(task =>
			{
				if (connection != m_connection)
				{
					client.Close();
					return;
				}
				if (task.IsFaulted || !client.Connected)
				{
					ZtDebug.LogWarning("连接失败 " + ip + ":" + port);
					if (onFailed != null)
					{
						m_mainThread.Enqueue(() => onFailed());
					}
					return;
				}
				m_stream = client.GetStream();
				new Thread(() => Read(client, connection)) { IsBackground = true }.Start();
				if (onConnected != null)
				{
					m_mainThread.Enqueue(() =>
					{
						if (connection == m_connection)
						{
							onConnected();
						}
					});
				}
			});
		}

		private void Read(TcpClient client, int connection)
		{
			try
			{
				NetworkStream stream = client.GetStream();
				byte[] head = new byte[4];
				while (true)
				{
					ReadFully(stream, head);
					byte[] body = new byte[BitConverter.ToUInt32(head, 0)];
					ReadFully(stream, body);
					m_mainThread.Enqueue(() =>
					{
						if (connection == m_connection)
						{
							Dispatch(body);
						}
					});
				}
			}
			catch (Exception)
			{
				// The connection closed; a later Connect opens a new one.
			}
		}

		private static void ReadFully(Stream stream, byte[] buffer)
		{
			int read = 0;
			while (read < buffer.Length)
			{
				int n = stream.Read(buffer, read, buffer.Length - read);
				if (n <= 0)
				{
					throw new EndOfStreamException();
				}
				read += n;
			}
		}

		/// <summary>
		/// To the server; with istoself, to this client's own handler instead (on the next Update).
		/// </summary>
		public void Send(UMessage msg, bool istoself = false)
		{
			byte[] data = msg.ToArray();
			if (istoself)
			{
				m_mainThread.Enqueue(() => Dispatch(data));
				return;
			}
			ushort id = msg.GetCmdId();
			if (m_blockingStates.ContainsKey(id))
			{
				if (m_blockingStates[id] == BlockingState.Waiting && Time.time - m_blockingSince[id] >= BLOCKING_TIMEOUT)
				{
					m_blockingStates[id] = BlockingState.TimeOut;
				}
				if (m_blockingStates[id] == BlockingState.Waiting)
				{
					return;
				}
			}
			if (m_stream == null)
			{
				ZtDebug.LogWarning("未连接，消息未发送: " + id);
				return;
			}
			try
			{
				byte[] frame = new byte[4 + data.Length];
				BitConverter.GetBytes((uint)data.Length).CopyTo(frame, 0);
				data.CopyTo(frame, 4);
				m_stream.Write(frame, 0, frame.Length);
				if (m_blockingStates.ContainsKey(id))
				{
					m_blockingStates[id] = BlockingState.Waiting;
					m_blockingSince[id] = Time.time;
				}
			}
			catch (Exception e)
			{
				ZtDebug.LogWarning("发送失败: " + e.Message);
				if (m_blockingStates.ContainsKey(id))
				{
					m_blockingStates[id] = BlockingState.Exception;
				}
			}
		}

		private void Dispatch(byte[] data)
		{
			UMessage message = new UMessage(data);
			ushort id = message.GetCmdId();
			foreach (KeyValuePair<ushort, ushort> pair in m_blockingResponses)
			{
				if (pair.Value == id)
				{
					m_blockingStates[pair.Key] = BlockingState.Sendable;
				}
			}
			OnMessageCallback callback;
			if (m_handlers.TryGetValue(id, out callback))
			{
				callback(message);
			}
		}

		void Update()
		{
			Action action;
			while (m_mainThread.TryDequeue(out action))
			{
				action();
			}
		}

		/// <summary>Closes the connection; what it still had queued is dropped.</summary>
		public void DisposeSocket()
		{
			m_connection++;
			if (m_client != null)
			{
				m_client.Close();
			}
			m_client = null;
			m_stream = null;
			List<ushort> requests = new List<ushort>(m_blockingStates.Keys);
			foreach (ushort request in requests)
			{
				m_blockingStates[request] = BlockingState.Sendable;
			}
		}

		void OnApplicationQuit()
		{
			DisposeSocket();
		}
	}
}
