// Stand-in for the game's servers: accounts and roles, kept in memory. Not the game's server code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GameServer
{
    public class Role
    {
        public uint id;
        public string name;
        public ushort type;
        public ushort country;
        public ushort level = 1;
        public uint money;
        public uint createTime;
        /// <summary>Online-soul: what was gathered since the last claim, and the total claimed.</summary>
        public uint soulValue;
        public uint soulTotal;
        public uint signCount;
        public int lastSignDay;
        public int lastRabbitDay;
        public ushort questId;
    }

    public class Account
    {
        public uint id;
        public string name;
        public string password;
        /// <summary>Two slots; null is free.</summary>
        public Role[] roles = new Role[2];
    }

    /// <summary>
    /// Everything the servers hold. Callers hold the lock on the World while they use it.
    /// </summary>
    public class World
    {
        public static readonly Encoding GB2312;

        static World()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            GB2312 = Encoding.GetEncoding("GB2312");
        }

        private readonly TextWriter m_log;
        private readonly Random m_random = new Random();
        private uint m_nextId = 1000;

        public readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        /// <summary>Login temp ids the login server gave, to the account each is for.</summary>
        public readonly Dictionary<uint, Account> tempIds = new Dictionary<uint, Account>();

        public World(TextWriter log)
        {
            m_log = log;
        }

        public void Log(string line)
        {
            lock (m_log)
            {
                m_log.WriteLine(line);
                m_log.Flush();
            }
        }

        public uint NewId()
        {
            return ++m_nextId;
        }

        public int Random(int max)
        {
            return m_random.Next(max);
        }

        public IEnumerable<Role> AllRoles()
        {
            foreach (Account account in accounts.Values)
            {
                foreach (Role role in account.roles)
                {
                    if (role != null) yield return role;
                }
            }
        }

        /// <summary>A new role in the account's first free slot; null when both are taken.</summary>
        public Role CreateRole(Account account, string name, ushort type, ushort country)
        {
            int slot = Array.IndexOf(account.roles, null);
            if (slot < 0) return null;
            Role role = new Role { id = NewId(), name = name, type = type, country = country, level = 1, money = 1000, createTime = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
            role.soulValue = 10u * role.level;
            account.roles[slot] = role;
            return role;
        }

        /// <summary>Today's number, for what a role may do once a day.</summary>
        public static int Today()
        {
            return (int)(DateTime.Now.Date - new DateTime(2000, 1, 1)).TotalDays;
        }

        /// <summary>The luck of the day, 1 to 9, from the role and the date.</summary>
        public static ushort Luck(Role role)
        {
            return (ushort)((role.id * 7919u + (uint)Today() * 104729u + role.questId * 31u) % 9 + 1);
        }

        /// <summary>The quests a clan member may be given.</summary>
        public static readonly ushort[] Quests = { 21053, 21054, 21055, 21056, 21057 };

        /// <summary>The member's quest of the day, from the role, the date and its refreshes.</summary>
        public static ushort QuestId(Role role)
        {
            return Quests[(role.id + (uint)Today() + role.questId) % Quests.Length];
        }

        /// <summary>The quest's state (PersonalRandomQuestState, 1 to 5), from the same.</summary>
        public static byte QuestState(Role role)
        {
            return (byte)((role.id * 3 + (uint)Today() + role.questId) % 5 + 1);
        }

        /// <summary>How many times others helped the member today.</summary>
        public static ushort HelpCount(Role role)
        {
            return (ushort)((role.id + (uint)Today()) % 4);
        }

        public static string Text(byte[] bytes)
        {
            return GB2312.GetString(CommonTool.GetPureBytes(bytes));
        }

        public static string Text(char[] chars)
        {
            byte[] bytes = new byte[chars.Length];
            for (int i = 0; i < chars.Length; i++) bytes[i] = (byte)chars[i];
            return Text(bytes);
        }

        /// <summary>The GB2312 bytes of text in a buffer of that size, 0-padded.</summary>
        public static byte[] Bytes(string text, int size)
        {
            byte[] buffer = new byte[size];
            byte[] bytes = GB2312.GetBytes(text ?? "");
            Array.Copy(bytes, buffer, Math.Min(bytes.Length, size - 1));
            return buffer;
        }

        public static char[] Chars(string text, int size)
        {
            byte[] bytes = Bytes(text, size);
            char[] chars = new char[size];
            for (int i = 0; i < size; i++) chars[i] = (char)bytes[i];
            return chars;
        }
    }
}
