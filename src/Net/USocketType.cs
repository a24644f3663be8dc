/*
 * Declares a no-argument socket callback, a callback that takes a UMessage, and two socket types,
 * Fir and GateWay.
 */
using UnityEngine;
using System.Net.Sockets;
using ProtoBuf;
using Cmd;

namespace Net
{
	public delegate void OnSocketCallback();

	public delegate void OnMessageCallback(UMessage message);
	
	public enum USocketType
	{
		Fir,
	    GateWay
	}
}
