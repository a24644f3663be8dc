/*
 * Holds compile-time constants for the data commands: a field size, a key string, two request
 * limits and an object id.
 */
#region Using directive



#endregion

namespace Assets.Scripts.Command
{
    sealed class DefineConstantsDataUserCmd
    {
        public const int SIGNSIZE = 100;                // 协议对象域大小
        public const string MAC_KEY = "<MAC_KEY>";

        public const int MAX_REQUEST_NAME_NUM = 500;    // 请求角色名字最大个数
        public const int MAX_REQ_KILLNOEWBOSS = 5;

        public const int ENABLE_OBJECT_ID = 5036;
    }
}
