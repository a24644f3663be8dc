/*
 * Holds one item record and fills it from a network message. FromMessage reads every field of
 * t_Object in the same order the fields are declared. It calls pos and the nested skillbonus,
 * skillsbonus and SocketInfo classes at fixed points so they can read their own parts of the same
 * stream. The message has no field tags, so the read order, the integer width of each field and
 * each array length together define the wire layout. Changing any one of them shifts every later
 * read. DefineConstantsObject holds related constants, and two of them equal array lengths used
 * here.
 */
using Assets.Scripts.Command;
using Net;

namespace Assets.Scripts.Command {
    public class t_Object {

        /// <summary>
        /// Read first, as a 32-bit value. DefineConstantsObject.INVALID_THISID equals the largest
        /// value this field can hold (uint.MaxValue).
        /// </summary>
        public uint qwThisID;

        public uint dwObjectID;

        /// <summary>
        /// FromMessage passes this 32-byte buffer whole to message.ReadBytes, so its length is part
        /// of the layout that read expects. Resizing it moves every field read after it.
        /// </summary>
        public byte[] strName = new byte[32];

        /// <summary>
        /// Created here so a new object can read straight away. FromMessage also recreates it if it
        /// has been set to null.
        /// </summary>
        public stObjectLocation pos = new stObjectLocation();

        public ulong dwNum;

        public byte upgrade;

        public byte kind;

        public uint exp;

        public uint level;

        public ushort needlevel;

        public ushort maxhp;

        public ushort maxmp;

        public ushort maxsp;

        public ushort pdamage;

        public ushort maxpdamage;

        public ushort mdamage;

        public ushort maxmdamage;

        public ushort pdefence;

        public ushort mdefence;

        public byte damagebonus;

        public byte damage;

        public ushort akspeed;

        public ushort mvspeed;

        public ushort atrating;

        public ushort akdodge;

        public uint color;

        public ushort str;

        public ushort inte;

        public ushort dex;

        public ushort spi;

        public ushort con;

        public ushort inforce;

        public ushort force;

        public ushort ignore;

        public ushort fire;

        public ushort wind;

        public ushort thunder;

        public ushort daminc;

        public ushort pdefinc;

        public ushort mdefinc;

        public ushort fivetype;

        public ushort fivepoint;

        public ushort hpr;

        public ushort mpr;

        public ushort flag;

        public ushort holy;

        public ushort bang;

        public ushort pdam;

        public ushort pdef;

        public ushort mdam;

        public ushort mdef;

        public ushort poisondef;

        public ushort lulldef;

        public ushort reeldef;

        public byte aptitude;

        public byte onceMaxStar;

        public ushort bangdef;

        public ushort chaosdef;

        public ushort colddef;

        public ushort petrifydef;

        public ushort blinddef;

        public ushort stabledef;

        public ushort slowdef;

        public ushort luredef;

        public ushort durpoint;

        public ushort dursecond;

        /// <summary>
        /// Eight slots, the same count as DefineConstantsObject.BOOSTSKILLNUM. The two values are
        /// set separately and do not track each other. The slots stay null until FromMessage fills
        /// them.
        /// </summary>
        public t_Object.skillbonus[] skill = new t_Object.skillbonus[8];

        public ulong obj_value;

        /// <summary>
        /// A single id/point pair, read right after obj_value. It has the same 4-byte layout as one
        /// skill slot.
        /// </summary>
        public t_Object.skillsbonus skills = new t_Object.skillsbonus();

        public ushort poison;

        public ushort lull;

        public ushort reel;

        public ushort ignoredefdef;

        public ushort bite;

        public ushort chaos;

        public ushort cold;

        public ushort petrify;

        public ushort blind;

        public ushort stable;

        public ushort slow;

        public byte god_equip;

        public byte god_para;

        public byte starwish_type;

        public byte starwish_value;

        public byte starwish_oldvalue;

        public uint starwish_use;

        public byte dhpp;

        public byte dmpp;

        public byte intensive;

        public ushort adddamage;

        public byte bind;

        public byte bindVal;

        /// <summary>
        /// Six entries, matching DefineConstantsObject.SOULPROPNUM. FromMessage reads one ushort
        /// per entry, so this length sets how many bytes are consumed.
        /// </summary>
        public ushort[] _soul_props = new ushort[6];

        public ushort[] fiveset = new ushort[5];

        public byte width;

        public byte starSucess;

        public byte height;

        public ushort dur;

        public ushort maxdur;

        /// <summary>
        /// Six 32-bit values. This array is separate from the nine-slot hole array read near the
        /// end of FromMessage.
        /// </summary>
        public uint[] socket = new uint[6];

        public uint price;

        public uint cardpoint;

        public byte[] maker = new byte[32];

        public ushort[] _star_prop = new ushort[12];

        public byte fivetype_effect_class;

        public uint recoverMaxdur;

        public ushort maxhprate;

        public ushort maxmprate;

        public byte fivetype_effect_addtype;

        public ushort fivetype_effect_addvalue;

        public byte allpropAdd;

        public uint raise;

        public uint limitstoneid;

        public ushort limitdur;

        public ushort limitmaxdur;

        public ushort attackrate;

        public byte huanlian_count;

        public byte huanlian_up;

        public byte new_star_wish_flag;

        public byte[] new_star_wish_value = new byte[10];

        public byte[] new_star_wish_times = new byte[10];

        public byte HuoZuanLevel;

        public uint shenma_time;

        /// <summary>
        /// Nine slots that stay null until FromMessage creates a fresh SocketInfo for each one.
        /// </summary>
        public t_Object.SocketInfo[] hole = new t_Object.SocketInfo[9];

        public byte[] socket_stone_count = new byte[9];

        public ushort allpropAdd2;

        public byte keepstar;

        public byte new_soul_stone_flag;

        public uint score;

        /// <summary>
        /// Does nothing itself. The arrays already have their fixed lengths from their
        /// initializers, but the skill and hole slots stay null until FromMessage runs.
        /// </summary>
        public t_Object()
        {

        }

        /// <summary>
        /// Consumes the item from the current position of message, one field after another. When it
        /// returns, the stream sits just past score. A short message fails partway through, leaving
        /// the fields read so far updated and the rest holding their old values.
        /// </summary>
        public void FromMessage(UMessage message)
        {
            this.qwThisID = message.ReadUInt32();
            this.dwObjectID = message.ReadUInt32();
            message.ReadBytes(this.strName);
            // pos is public and can be set to null from outside. Recreating it here keeps
            // pos.FromMessage from throwing a NullReferenceException.
            if (this.pos == null)
            {
                this.pos = new stObjectLocation();
            }

            // pos reads its own bytes from the same stream. How many it takes is defined by
            // stObjectLocation, and every later field depends on that count.
            this.pos.FromMessage(message);
            this.dwNum = message.ReadUInt64();
            this.upgrade = message.ReadByte();
            this.kind = message.ReadByte();
            this.exp = message.ReadUInt32();
            this.level = message.ReadUInt32();
            this.needlevel = message.ReadUInt16();
            this.maxhp = message.ReadUInt16();
            this.maxmp = message.ReadUInt16();
            this.maxsp = message.ReadUInt16();
            this.pdamage = message.ReadUInt16();
            this.maxpdamage = message.ReadUInt16();
            this.mdamage = message.ReadUInt16();
            this.maxmdamage = message.ReadUInt16();
            this.pdefence = message.ReadUInt16();
            this.mdefence = message.ReadUInt16();
            this.damagebonus = message.ReadByte();
            this.damage = message.ReadByte();
            this.akspeed = message.ReadUInt16();
            this.mvspeed = message.ReadUInt16();
            this.atrating = message.ReadUInt16();
            this.akdodge = message.ReadUInt16();
            this.color = message.ReadUInt32();
            this.str = message.ReadUInt16();
            this.inte = message.ReadUInt16();
            this.dex = message.ReadUInt16();
            this.spi = message.ReadUInt16();
            this.con = message.ReadUInt16();
            this.inforce = message.ReadUInt16();
            this.force = message.ReadUInt16();
            this.ignore = message.ReadUInt16();
            this.fire = message.ReadUInt16();
            this.wind = message.ReadUInt16();
            this.thunder = message.ReadUInt16();
            this.daminc = message.ReadUInt16();
            this.pdefinc = message.ReadUInt16();
            this.mdefinc = message.ReadUInt16();
            this.fivetype = message.ReadUInt16();
            this.fivepoint = message.ReadUInt16();
            this.hpr = message.ReadUInt16();
            this.mpr = message.ReadUInt16();
            this.flag = message.ReadUInt16();
            this.holy = message.ReadUInt16();
            this.bang = message.ReadUInt16();
            this.pdam = message.ReadUInt16();
            this.pdef = message.ReadUInt16();
            this.mdam = message.ReadUInt16();
            this.mdef = message.ReadUInt16();
            this.poisondef = message.ReadUInt16();
            this.lulldef = message.ReadUInt16();
            this.reeldef = message.ReadUInt16();
            this.aptitude = message.ReadByte();
            this.onceMaxStar = message.ReadByte();
            this.bangdef = message.ReadUInt16();
            this.chaosdef = message.ReadUInt16();
            this.colddef = message.ReadUInt16();
            this.petrifydef = message.ReadUInt16();
            this.blinddef = message.ReadUInt16();
            this.stabledef = message.ReadUInt16();
            this.slowdef = message.ReadUInt16();
            this.luredef = message.ReadUInt16();
            this.durpoint = message.ReadUInt16();
            this.dursecond = message.ReadUInt16();
            // Allocates a new skillbonus per slot on every call, so references taken from an
            // earlier read keep their old values. Eight slots of 2+2 bytes consume 32 bytes.
            for (int i = 0; i < this.skill.Length; i++)
            {
                this.skill[i] = new t_Object.skillbonus();
                this.skill[i].FromMessage(message);
            }

            this.obj_value = message.ReadUInt64();
            // Unlike the skill slots, skills is filled in place, so existing references to it see
            // the new id and point.
            this.skills.FromMessage(message);
            this.poison = message.ReadUInt16();
            this.lull = message.ReadUInt16();
            this.reel = message.ReadUInt16();
            this.ignoredefdef = message.ReadUInt16();
            this.bite = message.ReadUInt16();
            this.chaos = message.ReadUInt16();
            this.cold = message.ReadUInt16();
            this.petrify = message.ReadUInt16();
            this.blind = message.ReadUInt16();
            this.stable = message.ReadUInt16();
            this.slow = message.ReadUInt16();
            this.god_equip = message.ReadByte();
            this.god_para = message.ReadByte();
            this.starwish_type = message.ReadByte();
            this.starwish_value = message.ReadByte();
            this.starwish_oldvalue = message.ReadByte();
            this.starwish_use = message.ReadUInt32();
            this.dhpp = message.ReadByte();
            this.dmpp = message.ReadByte();
            this.intensive = message.ReadByte();
            this.adddamage = message.ReadUInt16();
            this.bind = message.ReadByte();
            this.bindVal = message.ReadByte();
            // Both loops run over the declared array lengths: 6 ushorts for _soul_props (12
            // bytes), then 5 for fiveset (10 bytes).
            for (int i = 0; i < this._soul_props.Length; i++)
            {
                this._soul_props[i] = message.ReadUInt16();
            }

            for (int i = 0; i < this.fiveset.Length; i++)
            {
                this.fiveset[i] = message.ReadUInt16();
            }

            this.width = message.ReadByte();
            this.starSucess = message.ReadByte();
            this.height = message.ReadByte();
            this.dur = message.ReadUInt16();
            this.maxdur = message.ReadUInt16();
            // Six 32-bit socket values, 24 bytes in all.
            for (int i = 0; i < this.socket.Length; i++)
            {
                this.socket[i] = message.ReadUInt32();
            }

            this.price = message.ReadUInt32();
            this.cardpoint = message.ReadUInt32();
            message.ReadBytes(this.maker);
            // Twelve ushorts, 24 bytes.
            for (int i = 0; i < this._star_prop.Length; i++)
            {
                this._star_prop[i] = message.ReadUInt16();
            }

            this.fivetype_effect_class = message.ReadByte();
            this.recoverMaxdur = message.ReadUInt32();
            this.maxhprate = message.ReadUInt16();
            this.maxmprate = message.ReadUInt16();
            this.fivetype_effect_addtype = message.ReadByte();
            this.fivetype_effect_addvalue = message.ReadUInt16();
            this.allpropAdd = message.ReadByte();
            this.raise = message.ReadUInt32();
            this.limitstoneid = message.ReadUInt32();
            this.limitdur = message.ReadUInt16();
            this.limitmaxdur = message.ReadUInt16();
            this.attackrate = message.ReadUInt16();
            this.huanlian_count = message.ReadByte();
            this.huanlian_up = message.ReadByte();
            this.new_star_wish_flag = message.ReadByte();
            // Two 10-byte buffers read back to back: the values first, then the times.
            message.ReadBytes(this.new_star_wish_value);
            message.ReadBytes(this.new_star_wish_times);
            this.HuoZuanLevel = message.ReadByte();
            this.shenma_time = message.ReadUInt32();
            // Nine SocketInfo records of 1+1+2 bytes, 36 bytes in all. Each slot gets a new
            // object.
            for (int i = 0; i < this.hole.Length; i++)
            {
                this.hole[i] = new t_Object.SocketInfo();
                this.hole[i].FromMessage(message);
            }

            // Nine bytes, one per array element, read directly into the existing buffer.
            message.ReadBytes(this.socket_stone_count);
            this.allpropAdd2 = message.ReadUInt16();
            this.keepstar = message.ReadByte();
            this.new_soul_stone_flag = message.ReadByte();
            // score is the last field read. Any bytes after it stay in message for whoever reads
            // next.
            this.score = message.ReadUInt32();
        }

        /// <summary>
        /// One id/point pair read as two ushorts, id first, 4 bytes in all.
        /// </summary>
        public class skillbonus
        {

            public ushort id;

            public ushort point;

            public skillbonus()
            {
            }

            public void FromMessage(UMessage message)
            {
                this.id = message.ReadUInt16();
                this.point = message.ReadUInt16();
            }
        }

        /// <summary>
        /// Same layout and read order as skillbonus, kept as its own type. t_Object uses it once,
        /// for skills.
        /// </summary>
        public class skillsbonus
        {

            public ushort id;

            public ushort point;

            public skillsbonus()
            {
            }

            public void FromMessage(UMessage message)
            {
                this.id = message.ReadUInt16();
                this.point = message.ReadUInt16();
            }
        }

        /// <summary>
        /// Reads holeLevel, then stoneLevel, then stoneID: 1 + 1 + 2 = 4 bytes per record.
        /// </summary>
        public class SocketInfo
        {

            public byte holeLevel;

            public byte stoneLevel;

            public ushort stoneID;

            public SocketInfo()
            {
            }

            public void FromMessage(UMessage message)
            {
                this.holeLevel = message.ReadByte();
                this.stoneLevel = message.ReadByte();
                this.stoneID = message.ReadUInt16();
            }
        }
    }
}


namespace Assets.Scripts.Command
{
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Compile-time constants. Because they are const, their values are copied into each place that
    /// uses them when that code is compiled.
    /// </summary>
    internal sealed class DefineConstantsObject
    {
        /// <summary>
        /// Equals uint.MaxValue (4294967295). Declaring it as long lets it be compared with uint
        /// fields such as qwThisID without a cast.
        /// </summary>
        public const long INVALID_THISID = 0xffffffffL;
        public const int SILVER_ITEM_ID = 0x19;
        public const int BOW_ARROW_ITEM_ID = 660;
        public const int CROSSBOW_ARROW_ITEM_ID = 0x295;
        public const int CANNOT_SELL_ARROW_ID = 800;
        public const int LARGE_AMMOUNT_ARROW_ID = 0x321;
        public const int HERO_TRADE_ITEM_ID = 0xe9b;
        public const int HERO2_TRADE_ITEM_ID = 0xe9c;
        public const int HIGH_HREO_ITEM_ID = 3900;
        public const int ARROW_TYPE_NUM = 4;
        /// <summary>
        /// Equals the length of t_Object._soul_props, which is declared separately as new
        /// ushort[6].
        /// </summary>
        public const int SOULPROPNUM = 6;
        /// <summary>
        /// Equals the length of t_Object.skill, which is declared separately as an array of 8.
        /// </summary>
        public const int BOOSTSKILLNUM = 8;
    }
}
