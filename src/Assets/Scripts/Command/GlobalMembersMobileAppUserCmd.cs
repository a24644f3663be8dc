/*
 * Four byte constants numbered 1–4 consecutively; none is 0, and nothing here runs.
 */
using UnityEngine;

namespace Assets.Scripts.Command
{
	public static class GlobalMembersMobileAppUserCmd
	{
		public const byte REQ_DAILY_MONEY_RABBIT = 1;

		public const byte REQ_APP_ONLINE_SOUL_OPERATION = 2;

		public const byte REFRESH_APP_ONLINE_SOUL_VALUE = 3;

		public const byte MONEY_RABBIT_AWAED_OBJECT_INFO = 4;
	}
}
