/*
 * Defines the logon-family wire messages. Each command class gets its byCmd from stLogonUserCmd
 * and picks its sub-type by setting byParam in its constructor. Serialization goes through
 * UMessage. An overridden FromMessage first lets the base read its part, then reads this class's
 * fields in a fixed order. Where ToMessage exists, it writes the same fields in that same order.
 * Variable-length parts are preceded by a count that decides how many bytes or records follow, and
 * Country_Info and comboboxMap are plain records parsed as elements of such counted lists.
 */
using Net;

namespace Assets.Scripts.Command
{
    /// <summary>
    /// Root of the logon family: fixing byCmd here means every subclass only chooses byParam in its
    /// own constructor.
    /// </summary>
    public class stLogonUserCmd : stNullUserCmd
    {
        public stLogonUserCmd()
        {
            this.byCmd = GlobalMembersCommand.LOGON_USERCMD;
        }
    }
    /// <summary>
    /// FromMessage and ToMessage walk the same fifteen fields in the same order, so adding or
    /// moving a field needs the same change in both, or every later field shifts.
    /// </summary>
    public class stUserRequestLoginCmd : Assets.Scripts.Command.stLogonUserCmd
    {
        /// <summary>
        /// 48 chars (16 * (1 + 2)). ReadChars and WriteChars receive only the array with no
        /// separate count, so the allocated length fixes this field's width on the wire.
        /// </summary>
        public char[] pstrName = new char[16 * (1 + 2)]; // UserName
        /// <summary>
        /// A fixed 33-byte buffer that ReadBytes fills in place. Keeping its length unchanged keeps
        /// the read and write layouts aligned.
        /// </summary>
        public byte[] pstrPassword = new byte[33]; // Password/passPwd
        public ushort game;
        public ushort zone;
        public char[] jpegPassport = new char[7]; // jpegPassport
        public char[] mac_addr = new char[13]; // MAC address string
        public byte[] uuid = new byte[25]; // machine unique id string
        public ushort wdNetType;
        public byte[] passpodPwd = new byte[9];
        public ushort userType;
        public uint tempAccid;
        public uint data1;
        public uint data2;
        public uint data3;
        public uint data4;
        public stUserRequestLoginCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.USER_REQUEST_LOGIN_PARA;
        }

        /// <summary>
        /// The base reads first. After that, arrays are filled in place and scalars assigned in
        /// exactly the order ToMessage writes them.
        /// </summary>
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            message.ReadChars(this.pstrName);
            message.ReadBytes(this.pstrPassword);
            this.game = message.ReadUInt16();
            this.zone = message.ReadUInt16();
            message.ReadChars(this.jpegPassport);

            message.ReadChars(this.mac_addr);
            message.ReadBytes(this.uuid);
            this.wdNetType = message.ReadUInt16();
            message.ReadBytes(passpodPwd);

            this.userType = message.ReadUInt16();
            this.tempAccid = message.ReadUInt32();
            this.data1 = message.ReadUInt32();
            this.data2 = message.ReadUInt32();
            this.data3 = message.ReadUInt32();
            this.data4 = message.ReadUInt32();
        }
        
        /// <summary>
        /// Mirror of FromMessage. Byte arrays go through WriteBytesWithoutLength, so their width
        /// comes only from the array length, matching the in-place reads.
        /// </summary>
        public override void ToMessage(UMessage message)
        {
            base.ToMessage(message);
            message.WriteChars(this.pstrName);
            message.WriteBytesWithoutLength(this.pstrPassword);
            message.WriteUInt16(this.game);
            message.WriteUInt16(this.zone);
            message.WriteChars(this.jpegPassport);

            message.WriteChars(this.mac_addr);
            message.WriteBytesWithoutLength(this.uuid);
            message.WriteUInt16(this.wdNetType);
            message.WriteBytesWithoutLength(this.passpodPwd);

            message.WriteUInt16(this.userType);
            message.WriteUInt32(this.tempAccid);
            message.WriteUInt32(this.data1);
            message.WriteUInt32(this.data2);
            message.WriteUInt32(this.data3);
            message.WriteUInt32(this.data4);
        }
    }

    /// <summary>
    /// Reply carrying a one-byte return code followed by a size-prefixed payload.
    /// </summary>
    public class stServerReturnLoginFailedCmd : Assets.Scripts.Command.stLogonUserCmd
    {
        public byte byReturnCode;
        public ushort size;
        /// <summary>
        /// Starts as an empty array rather than null, so callers can test Length even when no
        /// payload arrived.
        /// </summary>
        public byte[] data = new byte[0]; // json
        public stServerReturnLoginFailedCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.SERVER_RETURN_LOGIN_FAILED;
        }         

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            this.byReturnCode = message.ReadByte();
            this.size = message.ReadUInt16();
            // With size 0 nothing more is read and data stays empty. Otherwise, for example, size
            // 12 allocates 12 bytes and ReadBytes fills all of them. Size is a ushort, so the
            // payload is at most 65535 bytes.
            if (size > 0)
            {
                this.data = new byte[size];
                message.ReadBytes(this.data);
            }
            return;
        }
    }

    /// <summary>
    /// Reply holding the IDs, pstrIP, wdPort and a 256-byte key block; FromMessage also extracts
    /// the 8-byte RealKey from that block.
    /// </summary>
    public class stServerReturnLoginSuccessCmd : Assets.Scripts.Command.stLogonUserCmd
    {
        public uint dwUserID;
        public uint loginTempID;
        public ushort wdPort;
        public char[] pstrIP = new char[16]; // gate IP
        /// <summary>
        /// Filled completely by ReadBytes; its byte at index 58 gives the offset at which RealKey
        /// starts.
        /// </summary>
        public byte[] key = new byte[256];
        /// <summary>
        /// Only meaningful after FromMessage has copied eight bytes out of key.
        /// </summary>
        public byte[] RealKey = new byte[8];
        public uint state;
        public stServerReturnLoginSuccessCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.SERVER_RETURN_LOGIN_OK;
        }
        /// <summary>
        /// Returns the live array, not a copy, so a caller that writes into it also changes RealKey
        /// and therefore Mask.
        /// </summary>
        public byte[] GetRealKey()
        {
            return this.RealKey;
        }
        /// <summary>
        /// Third byte of RealKey. Like GetRealKey, it reflects received data only after FromMessage
        /// has run.
        /// </summary>
        public byte Mask
        {
            get
            {
                return this.RealKey[2];
            }
        }

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            this.dwUserID = message.ReadUInt32();
            this.loginTempID = message.ReadUInt32();
            // pstrIP is read before wdPort even though wdPort is declared first; the wire order is
            // the order of these reads.
            message.ReadChars(this.pstrIP);
            this.wdPort = message.ReadUInt16();
            message.ReadBytes(this.key);
            this.state = message.ReadUInt32();
            // key[58] is a byte, so the offset is 0 to 255. The loop copies key[index] through
            // key[index + 7] into RealKey[0] through RealKey[7]; for example, key[58] = 100 copies
            // key[100..107]. The copy stays inside the 256-byte key only while the offset is at
            // most 248.
            var index = this.key[58];
            for (int i = index; i < index + this.RealKey.Length; ++i)
            {
                this.RealKey[i - index] = this.key[i];
            }
            return;
        }
    }

    /// <summary>
    /// Carries loginTempID and dwUserID, named like the fields of the success reply, plus two char
    /// fields. Both directions use the same order.
    /// </summary>
    public class stPasswdLogonUserCmd : Assets.Scripts.Command.stLogonUserCmd
    {
        public uint loginTempID;
        public uint dwUserID;
        /// <summary>
        /// 48 chars here too, but pstrPassword is 16 chars, unlike the 33-byte password in
        /// stUserRequestLoginCmd.
        /// </summary>
        public char[] pstrName = new char[48];
        public char[] pstrPassword = new char[16];
        public stPasswdLogonUserCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.PASSWD_LOGON_USERCMD_PARA;
        }

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            this.loginTempID = message.ReadUInt32();
            this.dwUserID = message.ReadUInt32();
            message.ReadChars(this.pstrName);
            message.ReadChars(this.pstrPassword);
        }       
        
        public override void ToMessage(UMessage message)
        {
            base.ToMessage(message);
            message.WriteUInt32(this.loginTempID);
            message.WriteUInt32(this.dwUserID);
            message.WriteChars(this.pstrName);
            message.WriteChars(this.pstrPassword);
        }
    }
    /// <summary>
    /// Only FromMessage is overridden, so this class adds nothing to what the base writes when
    /// sent.
    /// </summary>
    public class stAccountLogonUserCmd : Assets.Scripts.Command.stLogonUserCmd
    {
        public char[] strName = new char[48];
        public char[] strPassword = new char[16];
        public stAccountLogonUserCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.ACCOUNT_LOGON_USERCMD_PARA;
        }

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            message.ReadChars(this.strName);
            message.ReadChars(this.strPassword);
        }
    }

    /// <summary>
    /// Read-only like stAccountLogonUserCmd, with a third 16-char field read after the other two.
    /// </summary>
    public class stPasswordLogonUserCmd : Assets.Scripts.Command.stLogonUserCmd
    {
        public char[] strName = new char[48];
        public char[] strPassword = new char[16];
        public char[] strNewPassword = new char[16];
        public stPasswordLogonUserCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.PASSWORD_LOGON_USERCMD_PARA;
        }

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            message.ReadChars(this.strName);
            message.ReadChars(this.strPassword);
            message.ReadChars(this.strNewPassword);
        }
    }

    /// <summary>
    /// FromMessage and ToMessage mirror each other: a 48-char name, two 32-bit values, game, zone,
    /// a 13-char macAddr and wdNetType.
    /// </summary>
    public class stUserRefrainLoginCmd : Assets.Scripts.Command.stLogonUserCmd
    {
        public char[] pstrName = new char[48];
        public uint accid;
        public uint secretkey;
        public ushort game;
        public ushort zone;
        public char[] macAddr = new char[13];
        public ushort wdNetType;
        public stUserRefrainLoginCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.USER_REFRAIN_LOGIN_PARA;
        }


        /// <summary>
        /// Any change to this read order must be copied into ToMessage below, or the two directions
        /// stop agreeing.
        /// </summary>
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            message.ReadChars(this.pstrName);
            this.accid = message.ReadUInt32();
            this.secretkey = message.ReadUInt32();
            this.game = message.ReadUInt16();
            this.zone = message.ReadUInt16();
            message.ReadChars(this.macAddr);
            this.wdNetType = message.ReadUInt16();
        }

        public override void ToMessage(UMessage message)
        {
            base.ToMessage(message);
            message.WriteChars(this.pstrName);
            message.WriteUInt32(this.accid);
            message.WriteUInt32(this.secretkey);
            message.WriteUInt16(this.game);
            message.WriteUInt16(this.zone);
            message.WriteChars(this.macAddr);
            message.WriteUInt16(this.wdNetType);
        }
    }

    /// <summary>
    /// Header-only request; byParam alone tells it apart.
    /// </summary>
    public class stRequestClientIP : Assets.Scripts.Command.stLogonUserCmd
    {
        public stRequestClientIP()
        {
            this.byParam = GlobalMembersLogonUserCmd.REQUEST_CLIENT_IP_PARA;
        }
    }

    public class stReturnClientIP : Assets.Scripts.Command.stLogonUserCmd
    {
        /// <summary>
        /// Read as 16 raw bytes, whereas stServerReturnLoginSuccessCmd reads its pstrIP as 16
        /// chars.
        /// </summary>
        public byte[] pstrIP = new byte[16];
        public stReturnClientIP()
        {
            this.byParam = GlobalMembersLogonUserCmd.RETURN_CLIENT_IP_PARA;
        }

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            message.ReadBytes(this.pstrIP);
        }
    }

	/// <summary>
	/// Same name, game, zone and wdNetType layout as the login request, with a 13-char matrix field
	/// in place of the password and device fields.
	/// </summary>
	public class stUserRequestMtcardCmd : Assets.Scripts.Command.stLogonUserCmd
	{
        public char[] pstrName = new char[16 * (1 + 2)]; // UserName
        public ushort game;
        public ushort zone;
        public char[] matrix = new char[13];
        public ushort wdNetType;
        public stUserRequestMtcardCmd()
		{
            this.byParam = GlobalMembersLogonUserCmd.USER_REQUEST_MTCARD_PARA;
		}

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            message.ReadChars(this.pstrName);
            this.game = message.ReadUInt16();
            this.zone = message.ReadUInt16();
            message.ReadChars(this.matrix);
            this.wdNetType = message.ReadUInt16();
        }

        public override void ToMessage(UMessage message)
        {
            base.ToMessage(message);
            message.WriteChars(this.pstrName);
            message.WriteUInt16(this.game);
            message.WriteUInt16(this.zone);
            message.WriteChars(this.matrix);
            message.WriteUInt16(this.wdNetType);
        }
	}

	/// <summary>
	/// Shares macAddr, uuid and wdNetType with the login request but sends no name, and game and
	/// zone come first.
	/// </summary>
	public class stUserRequestTDCodeCmd : Assets.Scripts.Command.stLogonUserCmd
	{
		public ushort game;
		public ushort zone;
        public char[] macAddr = new char[13]; // MAC address string
        public byte[] uuid = new byte[25]; // machine unique id string
        public ushort wdNetType;

		public stUserRequestTDCodeCmd()
		{
			this.byParam = GlobalMembersLogonUserCmd.USER_REQUEST_TDCODE_PARA;
			game = 0;
			zone = 0;
			wdNetType = 0;
		}

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            this.game = message.ReadUInt16();
            this.zone = message.ReadUInt16();
            message.ReadChars(this.macAddr);
            message.ReadBytes(this.uuid);
            this.wdNetType = message.ReadUInt16();
        }

        public override void ToMessage(UMessage message)
        {
            base.ToMessage(message);
            message.WriteUInt16(this.game);
            message.WriteUInt16(this.zone);
            message.WriteChars(this.macAddr);
            // uuid is written raw at its full 25 bytes, matching the in-place ReadBytes on the
            // read side.
            message.WriteBytesWithoutLength(this.uuid);
            message.WriteUInt16(this.wdNetType);
        }
    }

    /// <summary>
    /// Reply with a return code, two 32-bit counts and a binary payload.
    /// </summary>
    public class stServerReturnTDCodeCmd : Assets.Scripts.Command.stLogonUserCmd
    {
        public uint returnCode;
        public uint length;
        public uint size;
        public byte[] data = new byte[0]; // pbinCode
        public stServerReturnTDCodeCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.SERVER_RETURN_TDCODE;
            size = 0;
        }

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            this.returnCode = message.ReadUInt32();
            // length is stored but never consulted while reading; only size decides how many
            // payload bytes follow.
            this.length = message.ReadUInt32();
            this.size = message.ReadUInt32();
            // With size 0, data stays the empty array. Otherwise data is replaced by whatever
            // ReadBytes returns for that count, after casting the 32-bit size to int.
            if (this.size > 0)
            {
                this.data = message.ReadBytes((int)this.size);
            }
            return;
        }
    }

	/// <summary>
	/// Carries reserve and version, mirrored in both directions.
	/// </summary>
	public class stUserVerifyVerCmd : Assets.Scripts.Command.stLogonUserCmd
	{
        public uint reserve;
		public uint version;
		public stUserVerifyVerCmd()
		{
			this.byParam = GlobalMembersLogonUserCmd.USER_VERIFY_VER_PARA;
			// Sent as-is unless the caller changes it; FromMessage overwrites it with the received
			// value.
			this.version = 1999;
		}

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            this.reserve = message.ReadUInt32();
            this.version = message.ReadUInt32();
        }

        public override void ToMessage(UMessage message)
        {
            base.ToMessage(message);
            message.WriteUInt32(this.reserve);
            message.WriteUInt32(this.version);
        }
    }

    /// <summary>
    /// Header-only message whose byParam is the literal 50 rather than a named constant.
    /// </summary>
    public class stBackSelectUserCmd : Assets.Scripts.Command.stLogonUserCmd
    {
        public stBackSelectUserCmd()
        {
            this.byParam = 50;
        }
    }
    
	/// <summary>
	/// Carries a ushort count followed by that many bytes.
	/// </summary>
	public class stJpegPassportUserCmd : Assets.Scripts.Command.stLogonUserCmd
	{        
        public ushort size;
        public byte[] data = new byte[0];

		public stJpegPassportUserCmd()
		{
			this.byParam = GlobalMembersLogonUserCmd.JPEG_PASSPORT_USERCMD_PARA;
            size = 0;
		}
        
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            // A count of 0 leaves data as the empty array; otherwise data becomes the bytes
            // ReadBytes returns for that count.
            size = message.ReadUInt16();
            if (size > 0)
            {
                this.data = message.ReadBytes(size);
            }
            return; 
        }
    }

	/// <summary>
	/// A record, not a command: it has no header and no base call, and in this file it is parsed
	/// only as an element of stCountryInfoUserCmd's list.
	/// </summary>
	public class Country_Info
	{
        public uint id;
        public byte enableRegister;
        public byte enableLogin;
        public char[] pstrName = new char[32];
        public uint enemy;
        public Country_Info()
        {
            enemy = 0;
            enableRegister = 0;
            enableLogin = 0;
        }
        /// <summary>
        /// Must consume exactly one record's fields, because the caller reads the next record
        /// straight after it from the same message.
        /// </summary>
        public void FromMessage(UMessage message)
        {
            id = message.ReadUInt32();
            enableRegister = message.ReadByte();
            enableLogin = message.ReadByte();
            message.ReadChars(this.pstrName);
            enemy = message.ReadUInt32();
        }
	}

	/// <summary>
	/// Two flag bytes and opentime come first, then a ushort count of Country_Info records.
	/// </summary>
	public class stCountryInfoUserCmd : Assets.Scripts.Command.stLogonUserCmd
	{
        public byte newZoneDare;
        public byte zoneopen;
        public uint opentime;//开区时间
        public ushort size;
        public Country_Info[] countryinfo = new Country_Info[0];
        public stCountryInfoUserCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.SERVER_RETURN_COUNTRY_INFO;
            size = 0;
            zoneopen = 0;
            opentime = 0;
        }

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            newZoneDare = message.ReadByte();
            zoneopen = message.ReadByte();
            opentime = message.ReadUInt32();
            size = message.ReadUInt16();
            // For example, a count of 3 creates three Country_Info objects and parses them back to
            // back. A count of 0 keeps the empty array rather than null.
            if (size > 0)
            {
                this.countryinfo = new Country_Info[size];
                for (int i = 0; i < this.countryinfo.Length; ++i)
                {
                    this.countryinfo[i] = new Country_Info();
                    this.countryinfo[i].FromMessage(message);
                }
            }
        }
    }

    /// <summary>
    /// Header-only message with the literal byParam 53.
    /// </summary>
    public class stUserReLoginCmd : Assets.Scripts.Command.stLogonUserCmd
    {
        public stUserReLoginCmd()
        {
            this.byParam = 53;
        }
    }

	/// <summary>
	/// charNo is written as a 32-bit value here.
	/// </summary>
	public class stReqUnlockChangeZone : Assets.Scripts.Command.stLogonUserCmd
	{
        public uint charNo;
		public stReqUnlockChangeZone()
		{
			this.byParam = GlobalMembersLogonUserCmd.REQ_UNLOCK_CHANGE_ZONE_STATE;
            charNo = 0;
		}
        
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            this.charNo = message.ReadUInt32();
        }

        public override void ToMessage(UMessage message)
        {
            base.ToMessage(message);
            message.WriteUInt32(this.charNo);
        }
    }

	public class stRetUnlockChangeZone : Assets.Scripts.Command.stLogonUserCmd
	{
        /// <summary>
        /// Unlike the request, charNo in this reply is read as a single byte, so the two messages
        /// have separate layouts.
        /// </summary>
        public byte type;
        public byte charNo;
		public stRetUnlockChangeZone()
		{
			this.byParam = GlobalMembersLogonUserCmd.RET_UNLOCK_CHANGE_ZONE_STATE;
            type = 0;
            charNo = 0;
		}
        
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            this.type = message.ReadByte();
            this.charNo = message.ReadByte();
        }
    }

    /// <summary>
    /// Record of one flag byte and a 32-char name, parsed in sequence by stComboboxMapNameCmd.
    /// </summary>
    public class comboboxMap
    {
        public byte enter;
        public char[] name = new char[32];
        public comboboxMap()
        {
            this.enter = 0;
        }
        public void FromMessage(UMessage message)
        {
            this.enter = message.ReadByte();
            message.ReadChars(this.name);
        }
    }
    /// <summary>
    /// Uses the literal byParam 56. A ushort count is followed by that many comboboxMap records,
    /// read the same way as the country list.
    /// </summary>
    public class stComboboxMapNameCmd : Assets.Scripts.Command.stLogonUserCmd
    {
        public ushort size;
        public comboboxMap[] comboboxmapinfo = new comboboxMap[0];
        public stComboboxMapNameCmd()
        {
            this.byParam = 56;
            this.size = 0;
        }

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            this.size = message.ReadUInt16();
            if (this.size > 0)
            {
                // The array is allocated to the count and each slot is constructed before being
                // parsed, so no element is left null.
                this.comboboxmapinfo = new comboboxMap[size];
                for (int i = 0; i < this.comboboxmapinfo.Length; ++i)
                {
                    this.comboboxmapinfo[i] = new comboboxMap();
                    this.comboboxmapinfo[i].FromMessage(message);
                }
            }
        }
    }

    /// <summary>
    /// Header-only notice; byParam alone carries its meaning.
    /// </summary>
    public class stServerFullUserCmd : stLogonUserCmd
	{
        public stServerFullUserCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.SERVER_FULL_USER_CMD;
        }
    }

    public class stPreRegUserCmd : stLogonUserCmd
    {
        public byte retcode;
        public byte country;
        public uint opentime;//开区时间
        public uint precreateactiviyopentime;//预创角活动开始时间
        public stPreRegUserCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.PREREG_USER_CMD;
            this.retcode = 0;
            this.country = 0;
            this.opentime = 0;
            this.precreateactiviyopentime = 0;
        }
        
        /// <summary>
        /// Two bytes followed by two 32-bit times, read in that order.
        /// </summary>
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            this.retcode = message.ReadByte();
            this.country = message.ReadByte();
            this.opentime = message.ReadUInt32();
            this.precreateactiviyopentime = message.ReadUInt32();
        }
    }
    
    /// <summary>
    /// phone travels as one 64-bit value, read and written identically.
    /// </summary>
    public class stReqPhoneVerifyUserCmd : stLogonUserCmd
    {
        public ulong phone;
        public stReqPhoneVerifyUserCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.REQ_PHONE_VERIFY_USER_CMD;
            this.phone = 0;
        }

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            this.phone = message.ReadUInt64();
        }

        public override void ToMessage(UMessage message)
        {
            base.ToMessage(message);
            message.WriteUInt64(this.phone);
        }
    }
    
    public class stStartVerifyPhoneUserCmd : stLogonUserCmd
    {
        public ulong phone;
        public ulong code;
        public byte success;
        public stStartVerifyPhoneUserCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.START_VERIFY_PHONE_USER_CMD;
            this.phone = 0;
            this.code = 0;
            this.success = 0;
        }

        /// <summary>
        /// Order phone, code, success; ToMessage writes the same three fields in the same order.
        /// </summary>
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            this.phone = message.ReadUInt64();
            this.code = message.ReadUInt64();
            this.success = message.ReadByte();
        }

        public override void ToMessage(UMessage message)
        {
            base.ToMessage(message);
            message.WriteUInt64(this.phone);
            message.WriteUInt64(this.code);
            message.WriteByte(this.success);
        }
    }
    
    /// <summary>
    /// Single-byte flag read after the base header.
    /// </summary>
    public class stShowVerifyPhoneUserCmd : stLogonUserCmd
    {
        public byte is_show;
        public stShowVerifyPhoneUserCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.SHOW_VERIFY_PHONE_USER_CMD;
            this.is_show = 0;
        }

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            this.is_show = message.ReadByte();
        }
    }

    public class stShowRegFailMsgUserCmd : stLogonUserCmd
    {
        /// <summary>
        /// 257 chars read in full; the width is set by the allocation alone.
        /// </summary>
        public char[] text = new char[257];
        public stShowRegFailMsgUserCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.SHOW_REG_FAIL_MSG_USER_CMD;
        }

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            message.ReadChars(this.text);
        }
    }

    /// <summary>
    /// The widths are written as bit counts divided by 8: 16, 32, 10, 32, 16 and 32 chars, read in
    /// declaration order.
    /// </summary>
    public class stSendGMLoginUserCmd : stLogonUserCmd
    {
        public char[] pszDB_IP_Address = new char[128/8];
        public char[] pszDB_ServerName = new char[256/8];
        public char[] dwDBPort = new char[80/8];
        public char[] pszDBUserName = new char[256/8];
        public char[] pszDBPassword = new char[128/8];
        public char[] pszUserName = new char[256/8];
        public stSendGMLoginUserCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.SEND_GM_LOGIN_INFO_TO_SERVER;
        }

        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            message.ReadChars(this.pszDB_IP_Address);
            message.ReadChars(this.pszDB_ServerName);
            message.ReadChars(this.dwDBPort);
            message.ReadChars(this.pszDBUserName);
            message.ReadChars(this.pszDBPassword);
            message.ReadChars(this.pszUserName);
        }
    }
    
    public class stNotifyPrecreatePointsUserCmd : stLogonUserCmd
    {
        public uint accid;
        public uint points;
        public stNotifyPrecreatePointsUserCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.NOTIFY_PRECREATE_POINTS_USER_CMD;
            this.accid = 0;
            this.points = 0;
        }
        
        /// <summary>
        /// Two 32-bit values, accid then points.
        /// </summary>
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            this.accid = message.ReadUInt32();
            this.points = message.ReadUInt32();
        }
    }
    
    public class stNotifyPrecreateActivityUserCmd : stLogonUserCmd
    {
        public uint currenttime;
        public uint opentime;
        public uint zoneopentime;
        public uint unittime;
        public uint unitpoint;
        public uint maxpoint;
        public stNotifyPrecreateActivityUserCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.NOTIFY_PRECREATE_ACTIVITY_USER_CMD;
            this.currenttime = 0;
            this.opentime = 0;
            this.zoneopentime = 0;
            this.unittime = 0;
            this.unitpoint = 0;
            this.maxpoint = 0;
        }
        
        /// <summary>
        /// Six 32-bit values read in declaration order; nothing is written back, because there is
        /// no ToMessage.
        /// </summary>
        public override void FromMessage(UMessage message)
        {
            base.FromMessage(message);
            this.currenttime = message.ReadUInt32();
            this.opentime = message.ReadUInt32();
            this.zoneopentime = message.ReadUInt32();
            this.unittime = message.ReadUInt32();
            this.unitpoint = message.ReadUInt32();
            this.maxpoint = message.ReadUInt32();
        }
    }

    /// <summary>
    /// Header-only notice.
    /// </summary>
    public class stNotifyZoneOpenUserCmd : stLogonUserCmd
    {
        public stNotifyZoneOpenUserCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.NOTIFY_ZONEOPEN_USER_CMD;
        }
    }

    /// <summary>
    /// Header-only message identified by its byParam.
    /// </summary>
    public class stPopupHoldThighUserCmd : stLogonUserCmd
    {
        public stPopupHoldThighUserCmd()
        {
            this.byParam = GlobalMembersLogonUserCmd.POPUP_HOLDTHIGHUSER_CMD;
        }
    }
}
