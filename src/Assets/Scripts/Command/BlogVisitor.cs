/*
 * Visitor records for a blog space. stBlogVisitorBase adds visit time, country and timestamp to
 * the base user, and stBlogVisitor adds an online flag and a copy constructor.
 */
using System;

namespace Assets.Scripts.Command
{
    public class stBlogVisitorBase : stBlogUserBase
    {
        public uint time;
        public uint country;
        public uint timestamp;
        public stBlogVisitorBase()
        {
        }
        public stBlogVisitorBase(uint _uid, string _name, uint _time, uint _country, uint _timestamp)
        {
            uid = _uid;
            // Copies at most 32 characters into the 33-char name, so longer names are cut and
            // index 32 stays '\0'. A null _name throws.
            Array.Copy(_name.ToCharArray(), name, Math.Min(_name.Length, 32));
            time = _time;
            country = _country;
            timestamp = _timestamp;
        }

    }
    public class stBlogVisitor : stBlogVisitorBase
    {
        public byte online;
        public stBlogVisitor()
        {
            online = 0;
        }
        public stBlogVisitor(uint _uid, string _name, uint _time, uint _country, uint _timestamp)
            : base(_uid, _name, _time, _country, _timestamp)
        {
            online = 0;
        }
        public stBlogVisitor(stBlogVisitor reg)
        {
            uid = reg.uid;
            // Copies all 33 chars, so reg.name must hold at least that many.
            Array.Copy(reg.name, name, name.Length);
            time = reg.time;
            country = reg.country;
            timestamp = reg.timestamp;
            online = reg.online;
        }
        public stBlogVisitor CopyFrom(stBlogVisitor reg)
        {
            return this;
        }
    }
}
