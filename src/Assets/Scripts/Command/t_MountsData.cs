/*
 * Holds one mount's full record and fills it from a UMessage in a single pass. FromMessage reads
 * every field in exactly the order the fields are declared, each with a reader whose width matches
 * the field's type, so the class mirrors a fixed binary layout. Adding, removing, reordering or
 * retyping a field shifts every later read unless the sender changes the same way. The instance is
 * filled in place, so calling FromMessage again on the same object overwrites all earlier values.
 */
using System;
using Net;
using UnityEngine;

namespace Assets.Scripts.Command
{
    public unsafe  class t_MountsData
    {
        public uint tempID;
        public uint ownerid;
        public uint dwID;
        /// <summary>
        /// strName is never reassigned; FromMessage hands this same 33-byte array to ReadBytes, so
        /// any code holding a reference to it sees its contents change on the next read.
        /// </summary>
        public byte[] strName = new byte[33];
        
        /**精品坐骑**status**/
        public byte state;
        /// <summary>
        /// needlevel, level and maxlevel are 16-bit while kind between them is a single byte, and
        /// FromMessage reads each with the matching width; changing one type without the matching
        /// reader misaligns everything after it.
        /// </summary>
        public UInt16 needlevel;
        public byte kind;
        public UInt16 level;
        public UInt16 maxlevel;
        /// <summary>
        /// growth, maxgrowth, totalgrowth and practice are 64-bit and are read with ReadUInt64, so
        /// each takes eight bytes of the message; narrowing any of them would misalign every later
        /// field.
        /// </summary>
        public UInt64 growth;
        public UInt64 maxgrowth;
        public UInt64 totalgrowth;
        public byte sex;
        public byte reproduce;
        public UInt32 birthtime;
        public UInt64 practice;
        public uint mountsFace;
        public uint power;
        
        /// <summary>
        /// The qa, apt, base stat and pt groups each hold five values in the same Str, Int, Dex,
        /// Men, Con order, and FromMessage reads each group in that order; a value added to one
        /// group has to go in the same position on the sending side.
        /// </summary>
        public byte qaStr;
        public byte qaInt;
        public byte qaDex;
        public byte qaMen;
        public byte qaCon;
        public UInt16 maxSingleApt;
        public UInt16 aptStr;
        public UInt16 aptInt;
        public UInt16 aptDex;
        public UInt16 aptMen;
        public UInt16 aptCon;
        public UInt16 str;
        public UInt16 inte;
        public UInt16 dex;
        public UInt16 men;
        public UInt16 con;

        public UInt16 ptStr;
        public UInt16 ptInt;
        public UInt16 ptDex;
        public UInt16 ptMen;
        public UInt16 ptCon;
        public uint physic_att;
        public uint magic_att;
        public uint physic_def;
        public uint magic_def;

        public uint hp;
        public uint bang;
        public uint pdam;
        public uint mdam;
        public uint pdef;
        public uint mdef;
        public uint horsehp;

        public UInt16 bang_r;
        public UInt16 ignore_pdef;
        public UInt16 ignore_mdef;
        public UInt16 hp_r;
        public UInt16 bdam;

        public byte flag;  // 标志位，1代表自动喂养，2代表自动修炼
        public byte bind;
        public byte helpnum;
        public byte propFreeRefreshNum;
        public byte growFeedNum;
        public byte totalGrowFeedNum;
        public byte pracFeedNum;
        public byte totalPracFeedNum;
        public byte feedType;
        public byte comboNum;
        public byte totalComboNum;
        public UInt16 loc_id;
        public byte isHang;
        public byte hangGardenPos;
        public UInt32 hangInGardenID;

        public uint wuzhui_prop_type;
        public uint wuzhui_prop_level;
        /// <summary>
        /// Consumes the mount record from the current read position and leaves the message just
        /// past wuzhui_prop_level; stSelectReturnMainUserPropertyUserCmd relies on this by calling
        /// it and then reading its name buffers straight afterwards.
        /// </summary>
        public void FromMessage(UMessage message)
        {
            tempID = message.ReadUInt32();
            ownerid = message.ReadUInt32();
            dwID = message.ReadUInt32();
            // ReadBytes receives the existing strName buffer, so no new array is allocated here.
            message.ReadBytes(strName);
            state = message.ReadByte();
            needlevel = message.ReadUInt16();
            kind = message.ReadByte();
            level = message.ReadUInt16();
            maxlevel = message.ReadUInt16();
            growth = message.ReadUInt64();
            maxgrowth = message.ReadUInt64();
            totalgrowth = message.ReadUInt64();
            sex = message.ReadByte();
            reproduce = message.ReadByte();
            birthtime = message.ReadUInt32();
            practice = message.ReadUInt64();
            mountsFace = message.ReadUInt32();
            power = message.ReadUInt32();
    
            qaStr = message.ReadByte();
            qaInt = message.ReadByte();
            qaDex = message.ReadByte();
            qaMen = message.ReadByte(); 
            qaCon = message.ReadByte();
            maxSingleApt = message.ReadUInt16();
            aptStr = message.ReadUInt16();
            aptInt = message.ReadUInt16();
            aptDex = message.ReadUInt16();
            aptMen = message.ReadUInt16();
            aptCon = message.ReadUInt16();
            str = message.ReadUInt16();
            inte = message.ReadUInt16();
            dex = message.ReadUInt16();
            men = message.ReadUInt16();
            con = message.ReadUInt16();

            ptStr = message.ReadUInt16();
            ptInt = message.ReadUInt16();
            ptDex = message.ReadUInt16();
            ptMen = message.ReadUInt16();
            ptCon = message.ReadUInt16();
            physic_att = message.ReadUInt32();
            magic_att = message.ReadUInt32();
            physic_def = message.ReadUInt32();
            magic_def = message.ReadUInt32();

            hp = message.ReadUInt32();
            bang = message.ReadUInt32();
            pdam = message.ReadUInt32();
            mdam = message.ReadUInt32();
            pdef = message.ReadUInt32();
            mdef = message.ReadUInt32();
            horsehp = message.ReadUInt32();

            bang_r = message.ReadUInt16();
            ignore_pdef = message.ReadUInt16();
            ignore_mdef = message.ReadUInt16();
            hp_r = message.ReadUInt16();
            bdam = message.ReadUInt16();

            flag = message.ReadByte();
            bind = message.ReadByte();
            helpnum = message.ReadByte();
            propFreeRefreshNum = message.ReadByte();
            growFeedNum = message.ReadByte();
            totalGrowFeedNum = message.ReadByte();
            pracFeedNum = message.ReadByte();
            totalPracFeedNum = message.ReadByte();
            feedType = message.ReadByte();
            comboNum  = message.ReadByte();
            totalComboNum = message.ReadByte();
            // loc_id is the only 16-bit value among the single-byte counters and hang fields
            // around it; reading it as a byte would shift the rest of the record.
            loc_id = message.ReadUInt16();
            isHang = message.ReadByte();
            hangGardenPos = message.ReadByte();
            hangInGardenID = message.ReadUInt32();
            wuzhui_prop_type = message.ReadUInt32();
            wuzhui_prop_level = message.ReadUInt32();
        }
    }
}
