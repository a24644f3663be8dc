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
		NONE,

		/// <summary>
		/// The name check's answer (stCheckNameSelectUserCmd.err_code): 0 the name is free, 1 it
		/// exists, 2 it can't be used.
		/// </summary>
		NAME_OK = 0,
		NAME_REPEATE = 1,
		NAME_ILLEGAL = 2
	}	
}
