/*
 * Plain data records for blog content: favorites, star users, posts, forum comments and replies,
 * private messages and leave-messages. Their text fields are fixed char buffers, each one slot
 * larger than its GlobalMembersBlogCommon limit. Comments and replies share stForumInfo and differ
 * only in the type byte their constructors stamp. The one computed value is the leave-message key
 * built by getUniqueID.
 */
namespace Assets.Scripts.Command
{
    /// <summary>
    /// Inherits the mood, happy text, friend, other-user and diary slots of stNineGridData, and
    /// adds time and date.
    /// </summary>
    public class stBlogFavorite : stNineGridData
    {
        public uint time;
        public uint date;
        public stBlogFavorite()
        {
            time = 0;
        }
        public stBlogFavorite(uint _date)
        {
            date = _date;
        }
        public stBlogFavorite CopyFrom(stBlogFavorite reg)
        {
            return this;
        }
    }
    /// <summary>
    /// Adds country, fan count and timestamp to the uid and name inherited from stBlogUserBase.
    /// </summary>
    public class stStar : stBlogUserBase
    {
        public uint country;
        public uint fans;
        public uint timestamp;
        public stStar()
        {
            country = 0;
            fans = 0;
            timestamp = 0;
        }
        /// <summary>
        /// Copies only country, fans and timestamp. uid and name come only through the inherited
        /// CopyFrom(stBlogUserBase), which this overload does not call.
        /// </summary>
        public stStar CopyFrom(stStar reg)
        {
            country = reg.country;
            fans = reg.fans;
            timestamp = reg.timestamp;
            return this;
        }
    }
    public class stPostsInfo
    {
        public uint id;
        public uint charid;
        public uint time;
        public uint commentnum;
        public uint forwardnum;
        public uint forwardid;
        public byte state;
        public uint timestamp;
        public uint ticket;
        public char[] name = new char[33];
        /// <summary>
        /// MAX_CONTENTS_SIZE + 1 gives 401 chars.
        /// </summary>
        public char[] contents = new char[(GlobalMembersBlogCommon.MAX_CONTENTS_SIZE) + 1];
    }
    public class stForumInfo
    {
        public uint id;
        public uint postsid;
        public uint charid;
        public uint touid;
        public uint time;
        public byte state;
        public uint timestamp;
        public byte type;
        public char[] name = new char[33];
        public char[] toname = new char[33];
        public char[] contents = new char[(GlobalMembersBlogCommon.MAX_CONTENTS_SIZE) + 1];
    }
    /// <summary>
    /// Once the object is held as stForumInfo, the type byte set here to InfoType.COMMENT is what
    /// tells it apart from stReplyInfo.
    /// </summary>
    public class stCommentInfo : stForumInfo
    {
        public stCommentInfo()
        {
            type = (byte)InfoType.COMMENT;
        }
    };
    public class stReplyInfo : stForumInfo
    {
        public stReplyInfo()
        {
            type = (byte)InfoType.REPLY;
        }
    }
    public class stMessageInfo
    {
        public uint id;
        public uint touid;
        public uint fromuid;
        public uint time;
        public uint postsid;
        public uint timestamp;
        public byte type;
        public byte state;
        public char[] name = new char[33];
        public char[] message = new char[(GlobalMembersBlogCommon.MAX_MESSAGE_SIZE) + 1];
        public char[] reply = new char[(GlobalMembersBlogCommon.MAX_MESSAGE_SIZE) + 1];
    }
    public class stLeaveMessage
    {
        public uint touid;
        public uint fromuid;
        public uint time;
        public uint timestamp;
        public ulong lmid;
        public byte type;
        public byte state;
        public char[] name = new char[33];
        public char[] contents = new char[(Assets.Scripts.Command.GlobalMembersBlogCommon.MAX_LM_SIZE) + 1];
        public ulong getUniqueID()
        {
            // Widens fromuid to ulong before shifting it into the high 32 bits, then adds time as
            // the low 32 bits. For fromuid 5 and time 100 the key is 5·2^32 + 100 = 21474836580.
            return (((ulong)fromuid << 32) + time);
        }
    }
} // namespace Assets.Scripts.Command
