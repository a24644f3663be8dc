/*
 * Base blog user: a uid and a 33-char name, overwritten together by CopyFrom.
 */
using System;

namespace Assets.Scripts.Command
{
    public class stBlogUserBase
    {
        public uint uid;
        public char[] name = new char[33];
        public virtual void CopyFrom(stBlogUserBase src)
        {
            this.uid = src.uid;
            Array.Copy(src.name, name, name.Length);
        }
    }
}
