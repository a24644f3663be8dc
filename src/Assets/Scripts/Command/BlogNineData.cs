/*
 * Field-only records for parts of a blog page: colored diary, happy and sign texts, space
 * counters, personal profile data and photo state. Each text buffer is its GlobalMembersBlogCommon
 * limit plus one char.
 */
namespace Assets.Scripts.Command
{
    public class stDiary
    {
        public uint color;
        public byte type;
        /// <summary>
        /// MAX_BLOG_DIARY_SIZE of 60 plus one gives 61 chars.
        /// </summary>
        public char[] diary = new char[(GlobalMembersBlogCommon.MAX_BLOG_DIARY_SIZE) + 1];
    }
    public class stHappy
    {
        public uint color;
        public char[] happy = new char[(GlobalMembersBlogCommon.MAX_BLOG_HAPPY_SIZE) + 1];
    }
    public class stSign
    {
        public uint color;
        public char[] sign = new char[(GlobalMembersBlogCommon.MAX_BLOG_SIGN_SIZE) + 1];
    }
    public class stBlogSpaceInfo
    {
        public uint level;
        public uint visit;
        public uint flower;
        public uint popularity;
        public uint follow;
        public uint fans;
        public uint favorite;
        public uint message;
        public uint lm;
        public uint star;
        public uint famous;
        public uint diamond;
    }
    public class stBlogPersonalInfo
    {
        public class BirthDay
        {
            public ushort year;
            public byte month;
            public byte day;
        }
        public byte sex;
        public byte constellation;
        public ushort city;
        public byte province;
        public byte blood;
        public byte privacysetting;
        /// <summary>
        /// Reusing stSign gives the signature a color alongside its 61-char text.
        /// </summary>
        public stSign sign = new stSign();//客户端显示同史记，所以不用在设计封装信息结构了
    }
    public class stBlogPhoto
    {
        public byte stateFlag;
        public uint lastCheckTime;
        public uint lastUpdateTime;
    }
}
