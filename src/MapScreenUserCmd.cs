/*
 * Defines the map-screen command family. stMapScreenUserCmd stamps byCmd with MAPSCREEN_USERCMD,
 * and each subclass fixes its own byParam, either as a literal or a named constant, plus the
 * payload it carries. Most classes are plain field containers. The parse path shown runs through
 * stAddUserAndPosMapScreenStateUserCmd.FromMessage, which reads its own fields and then hands the
 * same message to t_MapUserDataPosState.FromMessage. Variable-length payloads pair a count field
 * with an array that starts empty, so the count must follow the array whenever it is replaced.
 * Several commands share identical field sets and differ only in byParam.
 */
using UnityEngine;
using Assets.Scripts.Command;
using Net;

/// <summary>
/// Item header used by the batch map-data commands; stAllMapScreenUserCmd and
/// stMapDataMapScreenUserCmd each hold one and zero its size in their constructors.
/// </summary>
public class MapData_ItemHeader
{
    public ushort size;
    public byte type;
}

/// <summary>
/// Every subclass inherits this byCmd, so byParam identifies a map-screen command only together
/// with it, as GetCmdId combines both bytes.
/// </summary>
public class stMapScreenUserCmd : stNullUserCmd
{

    public stMapScreenUserCmd()
    {
        byCmd = GlobalMembersCommand.MAPSCREEN_USERCMD;
    }
}//stMapScreenUserCmd;

// 角色移动指令
public class stAddUserMapScreenUserCmd : stMapScreenUserCmd
{

    public stAddUserMapScreenUserCmd()
    {
        // This runs after the base constructors, so byCmd is already set when byParam is assigned.
        byParam = 10;
    }

    /// <summary>
    /// The field initializer allocates the payload, so data is never null on a newly built command.
    /// </summary>
    public t_MapUserData data = new t_MapUserData();
}//stAddUserMapScreenUserCmd;

// 角色离开指令
public class stRemoveUserMapScreenUserCmd : stMapScreenUserCmd
{

    public stRemoveUserMapScreenUserCmd()
    {
        byParam = 11;
    }

    public uint dwUserTempID;
}//stRemoveUserMapScreenUserCmd;

// 请求 player 数据
public class stRequestUserDataMapScreenUserCmd : stMapScreenUserCmd
{

    public stRequestUserDataMapScreenUserCmd()
    {
        byParam = 12;
        size = 0;
    }

    /// <summary>
    /// size counts the dwUserTempID entries. A request for two ids needs size = 2 alongside a
    /// two-element array.
    /// </summary>
    public ushort size;
    public uint[] dwUserTempID = new uint[0];	//动态长度编号根据实际情况修改size的值为新数量,original size:0
}//stRequestUserDataMapScreenUserCmd;

// 显示地图上玩家骑马指令
public class stRideMapScreenUserCmd : stMapScreenUserCmd
{
    public stRideMapScreenUserCmd()
    {
        byParam = 13;
        type = 0;
    }

    public uint dwUserTempID;
    public byte bySwitch;//1 : 上马, 0 : 下马
    public byte type;
}//stRideMapScreenUserCmd;

// 角色地图对象进入指令
public class stAddMapObjectMapScreenUserCmd : stMapScreenUserCmd
{

    public stAddMapObjectMapScreenUserCmd()
    {
        byParam = 20;
        userID = 0;
    }

    public byte action; // add or remove
    public uint userID; // who prepare for picking up this mapobject?
    public t_MapObjectData data = new t_MapObjectData();
}//stAddMapObjectMapScreenUserCmd;

// 角色地图对象离开指令
public class stRemoveMapObjectMapScreenUserCmd : stMapScreenUserCmd
{

    public stRemoveMapObjectMapScreenUserCmd()
    {
        byParam = 21;
    }

    public uint dwMapObjectTempID;
}//stRemoveMapObjectMapScreenUserCmd;


//地图物体添加指令
public class t_MapFaceDataPos : t_MapFaceData
{
    /// <summary>
    /// Adds float coordinates and a direction byte to t_MapFaceData; stAddMapFaceMapScreenUserCmd
    /// carries this subclass.
    /// </summary>
    public float x;
    public float y;
    public byte byDir;
}

public class stAddMapFaceMapScreenUserCmd : stMapScreenUserCmd
{

    public stAddMapFaceMapScreenUserCmd()
    {
        byParam = 30;
    }

    public t_MapFaceDataPos data = new t_MapFaceDataPos();
}//stAddMapFaceMapScreenUserCmd;

// 地图物体移除指令
public class stRemoveMapFaceMapScreenUserCmd : stMapScreenUserCmd
{

    public stRemoveMapFaceMapScreenUserCmd()
    {
        byParam = 31;
    }

    public uint dwMapFaceTempID;
}//stRemoveMapFaceMapScreenUserCmd;

// 地图物体变身指令
public class stChangeFaceMapScreenUserCmd : stMapScreenUserCmd
{
    public stChangeFaceMapScreenUserCmd()
    {
        byParam = 32;
    }

    public uint dwUserTempID;
    public uint dwChangeFaceID;
    public byte bDramaNpc;
}//stChangeFaceMapScreenUserCmd;

// 地图npc添加指令
public class stAddMapNpcMapScreenUserCmd : stMapScreenUserCmd
{

    public stAddMapNpcMapScreenUserCmd()
    {
        byParam = 50;
        flag = 0;
    }

    public byte flag;
    public t_MapNpcData data = new t_MapNpcData();
}//stAddMapNpcMapScreenUserCmd;

// 地图npc移除指令
public class stRemoveMapNpcMapScreenUserCmd : stMapScreenUserCmd
{

    public stRemoveMapNpcMapScreenUserCmd()
    {
        byParam = 51;
    }
    /// <summary>
    /// Removal is keyed by dwMapNpcDataPosition rather than a temp id, the same key
    /// stNPCHPMapScreenUserCmd and stRemoveNpcDelayMapScreenUserCmd use.
    /// </summary>
    public uint dwMapNpcDataPosition;
}//stRemoveMapNpcMapScreenUserCmd;

// 请求 npc 数据
public class stRequestMapNpcDataMapScreenUserCmd : stMapScreenUserCmd
{
    public stRequestMapNpcDataMapScreenUserCmd()
    {
        byParam = 52;
        size = 0;
    }

    /// <summary>
    /// Same size-and-array rule as stRequestUserDataMapScreenUserCmd, here counting dwNpcTempID
    /// entries.
    /// </summary>
    public ushort size;
    public uint[] dwNpcTempID = new uint[0];	//动态长度编号根据实际情况修改size的值为新数量,original size:0
}//stRequestMapNpcDataMapScreenUserCmd;

// npc生命值改变
public class stNPCHPMapScreenUserCmd : stMapScreenUserCmd
{

    public stNPCHPMapScreenUserCmd()
    {
        byParam = 53;
    }

    /// <summary>
    /// HP updates use the same position key that stRemoveMapNpcMapScreenUserCmd uses for removal.
    /// </summary>
    public uint dwMapNpcDataPosition;
    public uint dwHP;
    public uint dwMaxHP;
}//stNPCHPMapScreenUserCmd;















//下当前地图所有角色 调整 没有状态 如果有地图加载的时候添加的话 不可以删除再添加
public class stNpcTempID
{
    /// <summary>
    /// A single temp id; stAllMapScreenUserCmd keeps an array of these in psi.
    /// </summary>
    public uint dwTempID;
}
public class stAllMapScreenUserCmd : stMapScreenUserCmd
{
    public stAllMapScreenUserCmd()
    {
        byParam = 54;
        // mdih is allocated by its field initializer before this constructor body runs, so setting
        // size here cannot hit a null.
        mdih.size = 0;
    }

    public MapData_ItemHeader mdih = new MapData_ItemHeader();
    // t_MapUserData
    // t_MapNpcData
    // t_MapFaceDataPos
    // t_MapObjectData
    public stNpcTempID[] psi = new stNpcTempID[0];
}

/// <summary>
/// Position-bearing form of t_MapUserData, carried by stAddUserAndPosMapScreenUserCmd and
/// stAddCharacterDelayMapScreenUserCmd.
/// </summary>
public class t_MapUserDataPos : t_MapUserData
{
    public float x;
    public float y;
    public byte byDir;
}
/// <summary>
/// Extends t_UserData, not t_MapUserData, and adds position, direction and a count-prefixed list of
/// 16-bit state codes parsed below.
/// </summary>
public class t_MapUserDataPosState : t_UserData
{
    public float x;
    public float y;
    public byte byDir;
    public byte num;
    public ushort[] state = new ushort[0];//动态长度编号根据实际情况修改state的值为新数量,original size:0

    /// <summary>
    /// Reads the base fields, the x and y floats, the direction byte, the count byte and then that
    /// many UInt16 values. With num = 3 the state list takes 6 bytes after the count.
    /// </summary>
    public override void FromMessage(UMessage message)
    {
        base.FromMessage(message);
        x = message.ReadFloat();
        y = message.ReadFloat();
        byDir = message.ReadByte();
        num = message.ReadByte();
        // The array is rebuilt from num on every read, so it never holds more than 255 entries,
        // and a count of 0 leaves it empty.
        state = new ushort[num];
        for (int i = 0; i < state.Length; ++i)
        {
            state[i] = message.ReadUInt16();
        }
    }
}
public class t_MapNpcDataPos : t_MapNpcData
{
    public byte byDir;
}
/// <summary>
/// Has the same direction-plus-state fields as t_MapUserDataPosState but no coordinates and no
/// FromMessage override here, so num and state must be kept equal by whoever fills them.
/// </summary>
public class t_MapNpcDataPosState : t_NpcData
{
    public byte byDir;
    public byte num;
    public ushort[] state = new ushort[0];//动态长度编号根据实际情况修改state的值为新数量,original size:0
}

public class t_MapPKGameData
{
    public uint userID;
    public uint teamID;
}

public class t_MapProgressData
{
    /// <summary>
    /// type starts at 0 (the text-only mode described below), and the progress values and id keep
    /// their default of 0.
    /// </summary>
    public t_MapProgressData()
    {
        type = 0;
    }
    // 0 - 只显示文字
    // 1 - 有进度条 uint32->MP
    public byte type;
    public uint totalProgress;
    public uint curProgress;
    public uint id;
}


// 当前地图所有角色数据 大量调整 没有pets
public class stMapDataMapScreenUserCmd : stMapScreenUserCmd
{
    /// <summary>
    /// Same mdih setup as stAllMapScreenUserCmd under a different byParam.
    /// </summary>
    public stMapDataMapScreenUserCmd()
    {
        byParam = 55;
        mdih.size = 0;
    }

    public MapData_ItemHeader mdih = new MapData_ItemHeader();
}

public class stRTSelectedHpMpPropertyUserCmd : stMapScreenUserCmd
{
    public stRTSelectedHpMpPropertyUserCmd()
    {
        // byParam is assigned from the const int 56, which converts to byte implicitly because it
        // is a constant in byte range.
        byParam = DefineConstantsMapScreenUserCmd.SELECTED_HPMP_PROPERTY_USERCMD_PARA;
    }

    public byte byType;
    public uint dwFiveType;
    public uint dwTempID;

    public uint dwHP;
    public uint dwMaxHp;
    public uint dwMP;
    public uint dwMaxMp;
}

public class stClearObjectOwnerMapScreenUserCmd : stMapScreenUserCmd
{
    public stClearObjectOwnerMapScreenUserCmd()
    {
        byParam = 58;
    }
    public uint dwMapObjectTempID;
}

public class stAddMapNpcAndPosMapScreenUserCmd : stMapScreenUserCmd
{
    public stAddMapNpcAndPosMapScreenUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.ADDMAPNPC_AND_POS_MAPSCREEN_USERCMD_PARA;
    }
    public t_MapNpcDataPos data = new t_MapNpcDataPos();
}

public class stAddUserAndPosMapScreenUserCmd : stMapScreenUserCmd
{
    public stAddUserAndPosMapScreenUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.ADDUSER_AND_POS_MAPSCREEN_USERCMD_PARA;
    }
    public t_MapUserDataPos data = new t_MapUserDataPos();
}

public class stBatchRemoveNpcMapScreenUserCmd : stMapScreenUserCmd
{
    public stBatchRemoveNpcMapScreenUserCmd()
    {
        // num counts the entries in id; stBatchRemoveUserMapScreenUserCmd repeats this layout for
        // users.
        byParam = 61;
        num = 0;
    }
    public ushort num;
    public uint[] id = new uint[0];//动态长度编号根据实际情况修改num的值为新数量,original size:0
}

public class stBatchRemoveUserMapScreenUserCmd : stMapScreenUserCmd
{
    public stBatchRemoveUserMapScreenUserCmd()
    {
        byParam = 62;
        num = 0;
    }
    public ushort num;
    public uint[] id = new uint[0];//动态长度编号根据实际情况修改num的值为新数量,original size:0

};

public class stSetStateMapScreenUserCmd : stMapScreenUserCmd
{
    public stSetStateMapScreenUserCmd()
    {
        // The set and clear commands (63 and 64) share the same three fields, and wdState has the
        // same 16-bit width as the entries of t_MapUserDataPosState.state.
        byParam = 63;
    }
    public byte type;
    public uint dwUserTempID;
    public ushort wdState;
}

public class stClearStateMapScreenUserCmd : stMapScreenUserCmd
{
    public stClearStateMapScreenUserCmd()
    {
        byParam = 64;
    }
    public byte type;
    public uint dwUserTempID;
    public ushort wdState;
}

public class stAddMapNpcPetMapScreenUserCmd : stMapScreenUserCmd
{
    public stAddMapNpcPetMapScreenUserCmd()
    {
        byParam = 65;
    }
    public t_MapNpcDataPos data = new t_MapNpcDataPos();
    public t_MapPetData pet = new t_MapPetData();
}

public class stAddMapPetMapScreenUserCmd : stMapScreenUserCmd
{
    public stAddMapPetMapScreenUserCmd()
    {
        byParam = 66;
    }
    public t_MapPetData pet = new t_MapPetData();
}

public class stGoodnessStateMapScreenUserCmd : stMapScreenUserCmd
{
    public stGoodnessStateMapScreenUserCmd()
    {
        byParam = 67;
    }

    public uint dwTempID;
    public uint dwGoodness;
}

public class stAddUserMapScreenStateUserCmd : stMapScreenUserCmd
{
    public stAddUserMapScreenStateUserCmd()
    {
        byParam = 68;
    }

    public t_MapUserDataState data = new t_MapUserDataState();
}

public class stAddMapNpcMapScreenStateUserCmd : stMapScreenUserCmd
{
    public stAddMapNpcMapScreenStateUserCmd()
    {
        byParam = 69;
    }

    public t_MapNpcDataState data = new t_MapNpcDataState();
}

public class stAddUserAndPosMapScreenStateUserCmd : stMapScreenUserCmd
{
    public stAddUserAndPosMapScreenStateUserCmd()
    {
        // login starts at 0, and FromMessage overwrites it along with the name and data.
        byParam = GlobalMembersMapScreenUserCmd.ADDUSER_AND_POS_MAPSCREEN_STATE_USERCMD_PARA;
        login = 0;
    }
    public byte login;
    /// <summary>
    /// Fixed 16-byte buffer that ReadBytes fills before login is read, so changing its size shifts
    /// every later field.
    /// </summary>
    public byte[] name = new byte[16];
    public t_MapUserDataPosState data = new t_MapUserDataPosState();

    /// <summary>
    /// Reads in this order: base handling, 16 name bytes, the login byte, then the nested data's
    /// own reads. The sender's layout must match this exactly.
    /// </summary>
    public override void FromMessage(UMessage message)
    {
        base.FromMessage(message);
        message.ReadBytes(name);
        login = message.ReadByte();
        data.FromMessage(message);
    }
}

public class stAddMapNpcAndPosMapScreenStateUserCmd : stMapScreenUserCmd
{
    public stAddMapNpcAndPosMapScreenStateUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.ADDMAPNPC_AND_POS_MAPSCREEN_STATE_USERCMD_PARA;
    }

    public t_MapNpcDataPosState data = new t_MapNpcDataPosState();
}

public class stAddMapNpcPetMapScreenStateUserCmd : stMapScreenUserCmd
{
    public stAddMapNpcPetMapScreenStateUserCmd()
    {
        byParam = 72;
    }

    public t_MapPetData pet = new t_MapPetData();
    public t_MapNpcDataPosState data = new t_MapNpcDataPosState();
}

public class stAddMapNpcMirrorMapScreenUserCmd : stMapScreenUserCmd
{
    public stAddMapNpcMirrorMapScreenUserCmd()
    {
        byParam = 74;
    }
    public t_MirrorNpcData mirror = new t_MirrorNpcData();
}

public class stRemoveTankMapScreenStateUserCmd : stMapScreenUserCmd
{
    public stRemoveTankMapScreenStateUserCmd()
    {
        // stRemoveTankDelayMapScreenUserCmd (byParam 99) carries the same tankID and explode
        // fields.
        byParam = GlobalMembersMapScreenUserCmd.REMOVE_TANK_MAPSCREEN_STATE_USERCMD_PARA;
        tankID = 0;
        explode = 0;
    }

    public uint tankID;
    public byte explode;
}

public class stGuardianRuestUserCmd : stMapScreenUserCmd
{
    public stGuardianRuestUserCmd()
    {
        byParam = 76;
    }

    /// <summary>
    /// A 32-byte name buffer; stRetGuardianRuestUserCmd adds a ret byte beside its own 32-byte
    /// name.
    /// </summary>
    public byte[] name = new byte[32];
}

public class stRetGuardianRuestUserCmd : stMapScreenUserCmd
{
    public stRetGuardianRuestUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.RET_GUARDIAN_REQUEST_USERCMD_PARA;
        ret = 0;
    }
    public byte ret;
    public byte[] name = new byte[32];
}

public class stReqGuardianExploitUserCmd : stMapScreenUserCmd
{
    public stReqGuardianExploitUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.REQ_GUARDIAN_EXPLOIT_USERCMD_PARA;
    }
}

public class stRetGuardianExploitUserCmd : stMapScreenUserCmd
{
    public stRetGuardianExploitUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.RET_GUARDIAN_EXPLOIT_USERCMD_PARA;
        // The chained assignment zeroes both signed ints, total and current, while today is an
        // unsigned field set on its own.
        total = current = 0;
        today = 0;
    }
    public int total;
    public int current;
    public uint today;
}

public class stGetGuardianExploitUserCmd : stMapScreenUserCmd
{
    public stGetGuardianExploitUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.GET_GUARDIAN_EXPLOIT_USERCMD_PARA;
    }
}

public class stReqGuardianListUserCmd : stMapScreenUserCmd
{
    public stReqGuardianListUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.REQ_GUARDIAN_LIST_USERCMD_PARA;
    }
}

/// <summary>
/// One guardian list row, with its name buffer sized but left zeroed until filled.
/// </summary>
public class GuardianListItem
{
    public byte num;
    public int exploit;
    public byte[] name = new byte[32];
}

public class stRetGuardianListUserCmd : stMapScreenUserCmd
{
    public stRetGuardianListUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.RET_GUARDIAN_LIST_USERCMD_PARA;
    }
    /// <summary>
    /// size is a byte, so this list can count at most 255 rows, and it must be kept equal to
    /// list.Length.
    /// </summary>
    public byte size;
    public GuardianListItem[] list = new GuardianListItem[0];	//动态长度编号根据实际情况修改size的值为新数量,original size:0
}

public class stMagicEffectUserCmd : stMapScreenUserCmd
{
    public stMagicEffectUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.MAGIC_EFFECT_USERCMD_PARA;
        npcType = 0;
        tempID = magicID = 0;
    }

    public byte npcType;
    public uint tempID;
    public uint magicID;
}

public class stMagicTwoEffectUserCmd : stMapScreenUserCmd
{
    public stMagicTwoEffectUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.MAGIC_TWO_EFFECT_USERCMD_PARA;
        npcType = 0;
        npcType2 = 0;
        // The chained assignment zeroes tempID, tempID2 and magicID together, and the two npcType
        // bytes are set separately.
        tempID = tempID2 = magicID = 0;
    }

    public byte npcType;
    public byte npcType2;
    public uint tempID;
    public uint tempID2;
    public uint magicID;
}

public class stQuestMapMagicEffectUserCmd : stMapScreenUserCmd
{
    public stQuestMapMagicEffectUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.QUESTMAP_MAGIC_EFFECT_USERCMD_PARA;
        npcType = 0;
        tempID = magicID = 0;
    }

    public byte npcType;
    public uint tempID;
    public uint magicID;
}

public class stRefreshMapProgressUserCmd : stMapScreenUserCmd
{
    public stRefreshMapProgressUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.REFRESH_MAP_PROGRESS_USERCMD_PARA;
    }

    public t_MapProgressData data = new t_MapProgressData();
}

public class stRemoveMapProgressUserCmd : stMapScreenUserCmd
{
    public stRemoveMapProgressUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.REMOVE_MAP_PROGRESS_USERCMD_PARA;
        id = 0;
    }

    public uint id;
}

public class stRideSwordMapScreenUserCmd : stMapScreenUserCmd
{
    public stRideSwordMapScreenUserCmd()
    {
        byParam = 88;
        dwUserTempID = 0;
    }
    public uint dwUserTempID;
}

public class stChangeFaceToNpcUserCmd : stMapScreenUserCmd
{
    public stChangeFaceToNpcUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.CHANGE_FACE_TO_NPC_USERCMD_PARA;
        flag = 0;
        dwUserTempID = 0;
        dwNpcID = 0;
        dwMagic = 0;
        lasttime = 0;
    }

    public uint dwUserTempID;
    public uint dwNpcID;
    public uint dwMagic;
    public uint lasttime;
    public byte flag;
}

public class stPlayGameInSwimingMapScreenUserCmd : stMapScreenUserCmd
{
    public stPlayGameInSwimingMapScreenUserCmd()
    {
        byParam = 90;
        dwUserTempID = 0;
        dwNpcTemID = 0;
        type = 0;
    }
    public uint dwUserTempID;
    public uint dwNpcTemID;
    public byte type;
}

public class stBatchRemoveFaceMapScreenUserCmd : stMapScreenUserCmd
{

    public stBatchRemoveFaceMapScreenUserCmd()
    {
        byParam = 91;
        num = 0;
    }

    /// <summary>
    /// num counts the tempid entries and must follow the array when it is replaced.
    /// </summary>
    public ushort num;
    public uint[] tempid = new uint[0];	//动态长度编号根据实际情况修改num的值为新数量,original size:0
}

public class stAddPetDataDelayMapScreenUserCmd : stMapScreenUserCmd
{
    public stAddPetDataDelayMapScreenUserCmd()
    {
        byParam = 92;
    }
    public t_MapPetData data = new t_MapPetData();
}

//spy层动画命令
public class stAddSpriteDataDelayMapScreenUserCmd : stMapScreenUserCmd
{
    public stAddSpriteDataDelayMapScreenUserCmd()
    {
        byParam = 93;
    }
    public t_MapSpriteData data = new t_MapSpriteData();
}


public class stAddNpcDelayMapScreenUserCmd : stMapScreenUserCmd
{
    public stAddNpcDelayMapScreenUserCmd()
    {
        byParam = 94;
    }
    public t_MapNpcDataPos data = new t_MapNpcDataPos();
}

public class stAddCharacterDelayMapScreenUserCmd : stMapScreenUserCmd
{
    public stAddCharacterDelayMapScreenUserCmd()
    {
        byParam = 95;
    }
    public t_MapUserDataPos data = new t_MapUserDataPos();
}

public class stRemoveNpcDelayMapScreenUserCmd : stMapScreenUserCmd
{
    public stRemoveNpcDelayMapScreenUserCmd()
    {
        byParam = 96;
        dwMapNpcDataPosition = 0;
    }
    public uint dwMapNpcDataPosition;
}

public class stRemoveCharacterDelayMapScreenUserCmd : stMapScreenUserCmd
{
    public stRemoveCharacterDelayMapScreenUserCmd()
    {
        byParam = 97;
        dwUserTempID = 0;
    }

    public uint dwUserTempID;
}

public class stAddTankDelayMapScreenUserCmd : stMapScreenUserCmd
{
    public stAddTankDelayMapScreenUserCmd()
    {
        byParam = 98;
        // dwSize and bInit start at 0 and false, and data is allocated by its field initializer.
        dwSize = 0;
        bInit = false;
    }
    public uint dwSize;
    public bool bInit;
    /// <summary>
    /// t_MapTankData's passengerID array starts empty, and its color comes from the low 7 bits of
    /// level.
    /// </summary>
    public t_MapTankData data = new t_MapTankData();
}

public class stRemoveTankDelayMapScreenUserCmd : stMapScreenUserCmd
{
    public stRemoveTankDelayMapScreenUserCmd()
    {
        byParam = 99;
        tankID = 0;
        explode = 0;
    }

    public uint tankID;
    public byte explode;
}

public class stBossRockScreenUserCmd : stMapScreenUserCmd
{
    public stBossRockScreenUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.BOSS_ROCK_MAPSCREEN_USERCMD_PARA;
        npcid = 0;
        showRock = 0;
    }
    public uint npcid;
    public byte showRock;

}

public class stSetMMapSizeScreenUserCmd : stMapScreenUserCmd
{
    public stSetMMapSizeScreenUserCmd()
    {
        byParam = 101;
        rate = 0;
    }

    public byte rate;
}

public class stSetBackAniMapScreenUserCmd : stMapScreenUserCmd
{
    public stSetBackAniMapScreenUserCmd()
    {
        byParam = 102;
        aniid = 0;
    }
    public uint aniid;
}

public class stRequestNationalPositionUserCmd : stMapScreenUserCmd
{
    /// <summary>
    /// A 33-byte map name, one byte wider than the 32-byte name buffers elsewhere in this file.
    /// </summary>
    public byte[] map_name = new byte[33];

    public stRequestNationalPositionUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.REQUEST_NATIONAL_POSITION_USERCMD_PARA;
    }
}

public class stAnswerNationalPositionUserCmd : stMapScreenUserCmd
{
    public ushort size;
    /// <summary>
    /// This nested Data is scoped to its class, so stAnswerNpcPositionUserCmd.Data is a different
    /// type despite the shared name.
    /// </summary>
    public class Data
    {
        public Data()
        {
            id = 0;
            x = 0;
            y = 0;
            country = 0;
            type = 0;
        }
        public uint id;
        public ushort x;
        public ushort y;
        public byte country;
        public byte type;
    }
    /// <summary>
    /// size counts the rows in data, so filling three rows means size = 3.
    /// </summary>
    public Data[] data = new Data[0]; //动态长度编号根据实际情况修改size的值为新数量,original size=0
    public stAnswerNationalPositionUserCmd()
    {
        size = 0;
        byParam = GlobalMembersMapScreenUserCmd.ANSWER_NATIONAL_POSITION_USERCMD_PARA;
    }
}

public class stRequestNpcPositionUserCmd : stMapScreenUserCmd
{
    public byte type;
    public byte[] map_name = new byte[33];
    public stRequestNpcPositionUserCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.REQUEST_NPC_POSITION_USERCMD_PARA;
        type = 0;
    }
}

public class stAnswerNpcPositionUserCmd : stMapScreenUserCmd
{
    public ushort size;
    public class Data
    {
        public Data()
        { }
        public uint id;
        public ushort x;
        public ushort y;
        public byte type;
        /// <summary>
        /// Each row gets its own 33-byte name buffer when the Data instance is created.
        /// </summary>
        public byte[] uname = new byte[33];
    }
    public Data[] data = new Data[0];//动态长度编号根据实际情况修改size的值为新数量,original size=0
    public stAnswerNpcPositionUserCmd()
    {
        size = 0;
        byParam = GlobalMembersMapScreenUserCmd.ANSWER_NPC_POSITION_USERCMD_PARA;
    }
}

public class stConKillerInfo     //常规击杀法宝
{
    public stConKillerInfo()
    { }
    public uint dwUserID;
    public byte bitCountry;
    public uint dwLastKillTime;
    public uint dwContinueKill;
    public byte[] strUserName = new byte[32];		// 击杀者名字
    public byte[] strSeptName = new byte[32];        // 宗派名称
}

public class stClearStateDelayMapScreenUserCmd : stMapScreenUserCmd
{
    public stClearStateDelayMapScreenUserCmd()
    {
        // Same fields as stClearStateMapScreenUserCmd under byParam 107; the matching set command
        // uses 108.
        byParam = 107;
    }
    public byte type;
    public uint dwUserTempID;
    public ushort wdState;
}

public class stSetStateDelayMapScreenUserCmd : stMapScreenUserCmd
{
    public stSetStateDelayMapScreenUserCmd()
    {
        byParam = 108;
    }
    public byte type;
    public uint dwUserTempID;
    public ushort wdState;
}

public class stAddUserDelayMapScreenUserCmd : stMapScreenUserCmd
{
    public stAddUserDelayMapScreenUserCmd()
    {
        byParam = 109;
    }
    public t_MapUserData data = new t_MapUserData();
}

public class stReqConKillInfo : stMapScreenUserCmd
{
    public stReqConKillInfo()
    {
        byParam = GlobalMembersMapScreenUserCmd.REQ_CON_KILL_INFO;
    }
}

public class stRetConKillInfo : stMapScreenUserCmd
{
    public stRetConKillInfo()
    {
        byParam = GlobalMembersMapScreenUserCmd.RET_CON_KILL_INFO;
    }
    /// <summary>
    /// dwCount is a uint while data.Length is an int, and the two must stay equal when data is
    /// replaced.
    /// </summary>
    public uint dwCount;
    public stConKillerInfo[] data = new stConKillerInfo[0];//动态长度编号根据实际情况修改dwCount的值为新数量,original size=0

}
public class stRTDelaySelectedHpMpPropertyUserCmd : stMapScreenUserCmd
{
    public stRTDelaySelectedHpMpPropertyUserCmd()
    {
        // The explicit byte cast is applied to the constant 112, whereas
        // stRTSelectedHpMpPropertyUserCmd assigns its constant 56 without one.
        byParam = (byte)DefineConstantsMapScreenUserCmd.SELECTED_DELAY_HPMP_PROPERTY_USERCMD_PARA;
    }
    public byte byType;
    public uint dwFiveType;
    public uint dwTempID;
    public uint dwHP;
    public uint dwMaxHp;
    public uint dwMP;
    public uint dwMaxMp;
}

public class stNoticeClientNpcHpChangedCmd : stMapScreenUserCmd
{
    public stNoticeClientNpcHpChangedCmd()
    {
        byParam = GlobalMembersMapScreenUserCmd.NOTICE_CLINET_NPC_HP_CHANGED_PARA;
        old_hp_ = 0;
        new_hp_ = 0;
        dwTempID = 0;
    }
    /// <summary>
    /// Both values are uint, so new_hp_ - old_hp_ for a drop from 100 to 80 wraps to 4294967276
    /// unless cast to a signed type first.
    /// </summary>
    public uint old_hp_;
    public uint new_hp_;
    public uint dwTempID;
}

/// <summary>
/// Holds the two byParam values used by the selected HP/MP property commands.
/// </summary>
internal sealed class DefineConstantsMapScreenUserCmd
{
    public const int SELECTED_HPMP_PROPERTY_USERCMD_PARA = 56;
    public const int SELECTED_DELAY_HPMP_PROPERTY_USERCMD_PARA = 112;
}
//DefineConstantsMapScreenUserCmd;
