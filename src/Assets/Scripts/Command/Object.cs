/*
 * A plain skill record whose constructor zeroes all five fields, and a static table of four
 * arrow_type values exposed through GlobalMembersObject.
 */
using System;

namespace Assets.Scripts.Command
{
    public class oskill
    {
        public oskill()
        {
            id = 0;
            level = 0;
            count = 0;
            maxcount=0;
            other=0;
        }
        public UInt32 id;
        public byte level;
        public byte count;
        public byte maxcount;
	    public byte other;
    }

    public static class GlobalMembersObject
    {
        internal readonly static uint[] arrow_type = { 660, 661, 800, 801 };

    }

}
