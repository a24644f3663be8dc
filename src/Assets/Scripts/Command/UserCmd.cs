/*
 * Declares stNullUserCmd, the base of every command: its byCmd/byParam pair identifies the
 * command, and subclasses extend its virtual ToMessage/FromMessage. The file also holds shared
 * size constants and two plain payload types. ToMessage writes the head and timestamp, while
 * FromMessage reads nothing at this level, so subclass reads begin wherever the message position
 * already stands.
 */
using UnityEngine;
using Net;
using System.Runtime.InteropServices;

namespace Assets.Scripts.Command
{
    [StructLayout(LayoutKind.Sequential)]
    public class stNullUserCmd
    {
        public byte byCmd;
        public byte byParam;
        public uint dwTimestamp; // client use this to do ping

        public stNullUserCmd()
        { }
        /// <summary>
        /// Puts byCmd in the low byte and byParam in the high byte. For byCmd 3 and byParam 66 this
        /// gives 3 + 16896 = 16899, and the largest result, 255 + 65280, still fits a ushort.
        /// </summary>
        public ushort GetCmdId()
        {
            return (ushort)(byCmd + (byParam << 8));
        }
        public virtual void ToMessage(UMessage message)
        {
            message.WriteHead(byCmd, byParam);
            message.WriteTimeStamp(dwTimestamp);
        }
        public virtual void FromMessage(UMessage message)
        {
        }
    }//stNullUserCmd;

    internal sealed class DefineConstantsCommand
    {
        public const int HPROTECTPACKET = 2057282273;
        public const int MAX_PASSWORD = 16;
        public const int MAX_NAMESIZE = 32;
        public const int MAX_ACCNAMESIZE = 48;
        public const int MAX_IP_LENGTH = 16;
        public const int MAX_TIP_LENGTH = 128;
        public const int MAX_CHATINFO = 256;
        public const int MAX_NUMPASSWORD = 32;
        public const string _ICQ_NAME = "嘟嘟";
        public const int BINARY_VERSION = 20100805;
        public const int OBJECT_VERSION_20100805 = 20100805;
        public const int OBJECT_VERSION = 20150128;
        public const int _MESSAGE_PROCESS_OPTIMIZE = 0;
    }//DefineConstantsCommand;
    public class stObjectLocation
    {
        public stObjectLocation()
        { }
        /// <summary>
        /// The casts to int turn stored values above int.MaxValue into negative numbers.
        /// </summary>
        public int GetLocation()
        {
            return (int)dwLocation;
        }
        public int GetTableID()
        {
            return (int)dwTableID;
        }
        public int Getx()
        {
            return x;
        }
        public int Gety()
        {
            return y;
        }

        public uint dwLocation;
        public uint dwTableID;
        public ushort x, y;

        /// <summary>
        /// Reads 4 + 4 + 2 + 2 = 12 bytes in field order, so callers must invoke it exactly where
        /// those bytes sit in the stream.
        /// </summary>
        public void FromMessage(UMessage message)
        {
            dwLocation = message.ReadUInt32();
            dwTableID = message.ReadUInt32();
            x = message.ReadUInt16();
            y = message.ReadUInt16();
        }
    }

    public class t_MapTankData
    {
        public uint tankID;
        public byte level;
        public ushort moveSpeed;
        public TankType type;
        public uint npcID;
        public uint driverID;
        public byte available;
        public byte passengerNum;
        /// <summary>
        /// Starts as a string of 17 NUL characters, not as an empty string.
        /// </summary>
        public string tankName = new string(new char[17]);
        /// <summary>
        /// Starts empty and is not filled by anything in this class.
        /// </summary>
        public uint[] passengerID = new uint[0];//动态长度编号根据实际情况修改num的值为新数量,original size:0

        public TankType getType() { return type; }
        /// <summary>
        /// Keeps the low 7 bits of level: level 130 gives 130 &amp; 127 = 2.
        /// </summary>
        public TankColor getColor() { return (TankColor)(level & 127); }
    }
}
