#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using pbr = global::ProtoBuf;
namespace Cmd {
    #region Enums
    public enum petType {

        [pbr::ProtoEnum(Name=@"PET_TYPE_NOTPET")]
        PET_TYPE_NOTPET = 0,

        [pbr::ProtoEnum(Name=@"PET_TYPE_RIDE")]
        PET_TYPE_RIDE = 1,

        [pbr::ProtoEnum(Name=@"PET_TYPE_PET")]
        PET_TYPE_PET = 2,

        [pbr::ProtoEnum(Name=@"PET_TYPE_SUMMON")]
        PET_TYPE_SUMMON = 3,

        [pbr::ProtoEnum(Name=@"PET_TYPE_TOTEM")]
        PET_TYPE_TOTEM = 4,

        [pbr::ProtoEnum(Name=@"PET_TYPE_GUARDNPC")]
        PET_TYPE_GUARDNPC = 5,

        [pbr::ProtoEnum(Name=@"PET_TYPE_SEMI")]
        PET_TYPE_SEMI = 6,

        [pbr::ProtoEnum(Name=@"PET_TYPE_CARTOON")]
        PET_TYPE_CARTOON = 7,

        [pbr::ProtoEnum(Name=@"PET_TYPE_MIRROR")]
        PET_TYPE_MIRROR = 8,

        [pbr::ProtoEnum(Name=@"PET_TYPE_TOWER_ATT")]
        PET_TYPE_TOWER_ATT = 9,

        [pbr::ProtoEnum(Name=@"PET_TYPE_TOWER_DEF")]
        PET_TYPE_TOWER_DEF = 10,

        [pbr::ProtoEnum(Name=@"PET_TYPE_BOMB")]
        PET_TYPE_BOMB = 11,

        [pbr::ProtoEnum(Name=@"PET_TYPE_SPRITENPC")]
        PET_TYPE_SPRITENPC = 12,

        [pbr::ProtoEnum(Name=@"PET_TYPE_BAND_ATT")]
        PET_TYPE_BAND_ATT = 13,

        /// <summary>
        /// Values 14 to 17 exist only in this enum. Assets.Scripts.Command.petType stops at
        /// PET_TYPE_BAND_ATT and uses 14 for its own PET_TYPE_MAX.
        /// </summary>
        [pbr::ProtoEnum(Name=@"PET_TYPE_BAND_SHAPE")]
        PET_TYPE_BAND_SHAPE = 14,

        [pbr::ProtoEnum(Name=@"PET_TYPE_HOLDNPC")]
        PET_TYPE_HOLDNPC = 15,

        [pbr::ProtoEnum(Name=@"PET_TYPE_GHOST")]
        PET_TYPE_GHOST = 16,

        [pbr::ProtoEnum(Name=@"PET_TYPE_AUTOBOMB")]
        PET_TYPE_AUTOBOMB = 17,

        /// <summary>
        /// PET_TYPE_MAX is 18, the count of the members before it.
        /// </summary>
        [pbr::ProtoEnum(Name=@"PET_TYPE_MAX")]
        PET_TYPE_MAX = 18,
    }

    #endregion
}

#endregion Designer generated code
