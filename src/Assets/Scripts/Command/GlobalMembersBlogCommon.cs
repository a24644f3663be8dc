/*
 * Size and count limits for blog data, plus two range checks for famous-type bytes. The char
 * buffers elsewhere add one slot to each size limit defined here.
 */
namespace Assets.Scripts.Command
{
    public static class GlobalMembersBlogCommon
    {
        internal const uint MAX_HISTORY_NUM = 6;
        internal const uint MAX_TODAY_FRIEND_NUM = 2;
        internal const uint MAX_VISITOR_NUM = 9;
        internal const uint MAX_BLOG_HAPPY_SIZE = 60;
        internal const uint MAX_BLOG_SIGN_SIZE = 60;
        internal const uint MAX_BLOG_DIARY_SIZE = 60;
        internal const uint MAX_POP_RECOMMEND_NUM = 6;
        internal const uint MAX_KILL_NUM = 10;
        internal const uint MAX_ENEMY_NUM = 10;
        internal const uint MAX_SPFRIEND_NUM = 9;
        /// <summary>
        /// Post and forum contents buffers come from this 400 plus one, giving 401 chars.
        /// </summary>
        internal const uint MAX_CONTENTS_SIZE = 400;
        internal const uint MAX_LM_SIZE = 200;
        internal const ushort MAX_POSTS_NUM_PERPAGE = 10;
        internal const ushort MAX_COMMENTS_NUM_PERPAGE = 10;
        internal const ushort MAX_FOLLOW_NUM_PERPAGE = 10;
        internal const ushort MAX_FANS_NUM_PERPAGE = 10;
        /// <summary>
        /// Evaluates to 86400.
        /// </summary>
        internal const uint MESSAGE_EXPIRE_TIME = 24 * 60 * 60;
        internal const uint MAX_MESSAGE_SIZE = 21;
        internal const ushort MAX_MESSAGE_NUM_PERPAGE = 10;
        internal const ushort MAX_STAR_NUM_PERPAGE = 6;
        internal const ushort MAX_FAMOUS_NUM_PERPAGE = 7;
        internal const ushort MAX_ALBUM_PHOTO_NUM = 10;
        public const byte COUNTRY_FAMOUS_MAX_TYPE = 20;
        public const byte WORLD_FAMOUS_MAX_TYPE = 53;
        /// <summary>
        /// Accepts only 1 to 19. Zero and COUNTRY_FAMOUS_MAX_TYPE (20) itself fail, so the max
        /// constant is one past the last valid type.
        /// </summary>
        public static bool VERIFY_COUNTRY_FAMOUS_TYPE(byte type)
        {
            if (type > 0 && type < COUNTRY_FAMOUS_MAX_TYPE) return true;
            return false;
        }

        /// <summary>
        /// Same rule with the world limit: 1 to 52 pass, while 0 and anything from 53 up fail.
        /// </summary>
        public static bool VERIFY_WORLD_FAMOUS_TYPE(byte type)
        {
            if (type > 0 && type < WORLD_FAMOUS_MAX_TYPE) return true;
            return false;
        }
    }
}
