/*
 * Friend entry for blog pages: the base uid and name plus country.
 */
using System;

namespace Assets.Scripts.Command
{
    public class stBlogFriend : stBlogUserBase
    {
        public uint country;
        public stBlogFriend(uint _uid, string _name, uint _country)
        {

            uid = _uid;
            // Copies at most 32 chars, leaving the last of the 33 slots as '\0'.
            Array.Copy(_name.ToCharArray(), name, Math.Min(_name.Length, 32));
            country = _country;
        }
        public stBlogFriend(stBlogFriend reg)
        {
            uid = reg.uid;
            Array.Copy(reg.name, name, name.Length);
            country = reg.country;
        }
        public void Dispose()
        {
            return;
        }
        /// <summary>
        /// Copies all three fields into this instance and returns it, so calls can chain.
        /// </summary>
        public stBlogFriend CopyFrom(stBlogFriend reg)
        {
            country = reg.country;
            uid = reg.uid;
            Array.Copy(reg.name, name, name.Length);
            return this;
        }
    }
}
