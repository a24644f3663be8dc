/*
 * Four blocking states numbered 0 to 3, with Sendable as the default.
 */
using System;

namespace Net
{
	public enum BlockingState
	{
		Sendable,
		Waiting,
		TimeOut,
		Exception
	}
}
