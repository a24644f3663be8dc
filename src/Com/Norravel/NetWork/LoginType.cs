using UnityEngine;
using ProtoBuf;
using Cmd;
using System.Net.Sockets;
using Common;
namespace Com.Norravel.NetWork
{
	/// <summary>
	/// UUID is 0, so an unset login type selects it, not NONE.
	/// </summary>
	public enum LoginType
	{
		UUID,
		PlATFORM,
		NONE
	}	
}
