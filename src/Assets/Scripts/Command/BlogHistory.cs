/*
 * Shared nine-grid blog page data, and the history and refresh records built on it.
 */
namespace Assets.Scripts.Command
{
    public class stNineGridData
    {
        public byte MoodIcon;
        public stHappy Happy = new stHappy();
        /// <summary>
        /// Slots hold 2 friends and 6 other users; every slot is null until filled.
        /// </summary>
        public stBlogFriend[] Friend = new stBlogFriend[GlobalMembersBlogCommon.MAX_TODAY_FRIEND_NUM];
        public stBlogUserBase[] OtherUser = new stBlogUserBase[GlobalMembersBlogCommon.MAX_POP_RECOMMEND_NUM];
        public stDiary[] Diary = new stDiary[7];
    }
    public class stBlogHistory : stNineGridData
    {
        public byte wday;
        public stBlogHistory()
        {
            wday = 0;
        }
        public stBlogHistory(byte _wday)
        {
            wday = _wday;
        }
        public stBlogHistory CopyFrom(stBlogHistory reg)
        {
            return this;
        }
    }
    public class stRefreshData
    {
        public byte type;
        public stBlogUserBase user = new stBlogUserBase();
    }
}
