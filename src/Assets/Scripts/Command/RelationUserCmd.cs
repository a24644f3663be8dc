/*
 * Relation sub-command messages for siblings, apprenticeship requests, master training, enemy and
 * zone relation lists, confidants and marriage announcements. Each class derives from
 * stRelationUserCmd, and its constructor sets byParam, the code that tells these messages apart;
 * some constructors also zero a few fields. Names, notes and texts are fixed-length byte buffers
 * allocated with the object. Variable lists start as empty arrays next to a separate count field,
 * and nothing here keeps that count in step with the array length.
 */
namespace Assets.Scripts.Command
{
    //搜索兄弟列表
    public class stQuerySiblingListCmd : stRelationUserCmd
    {
        public int num;
        public int page;
        /// <summary>
        /// Both names are fixed 32-byte buffers allocated with the object. Several other messages
        /// here use 33 bytes for names, so the sizes are not interchangeable between message types.
        /// </summary>
        public byte[] siblingname = new byte[32];
        public byte[] membername = new byte[32];
        public stQuerySiblingListCmd()
        {
            // The constructor's only job is choosing the sub-command code; without this line the
            // message would not be tagged as a sibling-list query.
            byParam = GlobalMembersRelationUserCmd.QUERY_SIBLING_LIST_PARA;
        }
    };

    //兄弟信息
    public class siblingInfo
    {
        public uint siblingID;
        public int num;
        public byte[] siblingname = new byte[32];
        public byte[] mastername = new byte[32];
    }

    //返回兄弟列表
    public class stRetQuerySiblingCmd : stRelationUserCmd
    {
        public int count;
        public int page;
        /// <summary>
        /// Starts as an empty array, not null, so code iterating a reply that carried no entries
        /// sees zero items. count and page are separate fields and are not derived from
        /// list.Length.
        /// </summary>
        public siblingInfo[] list = new siblingInfo[0];

        public stRetQuerySiblingCmd()
        {
            byParam = GlobalMembersRelationUserCmd.RET_QUERY_SIBLING_PARA;
        }
    };

    public class stQuerySiblingCmd : stRelationUserCmd
    {
        public uint siblingID;
        public stQuerySiblingCmd()
        {
            byParam = GlobalMembersRelationUserCmd.QUERY_SIBLING_PARA;
        }
    };


    public class stDeclareSiblingCmd : stRelationUserCmd
    {
        public byte[] note = new byte[255];
        public stDeclareSiblingCmd()
        {
            byParam = GlobalMembersRelationUserCmd.DECLARE_SIBLING_PARA;
        }
    };


    public class stCancelSiblingCmd : stRelationUserCmd
    {
        public stCancelSiblingCmd()
        {
            byParam = GlobalMembersRelationUserCmd.CANCEL_SIBLING_PARA;
        }
    };


    public class stCheckRequestedApprenticeShipCmd : stRelationUserCmd
    {
        public byte type;
        public byte page;
        public stCheckRequestedApprenticeShipCmd()
        {
            // type and page both start at 0; as bytes, they can only hold 0 to 255.
            byParam = GlobalMembersRelationUserCmd.CHECK_REQUESTED_APPRENTICESHIP;
            type = 0;
            page = 0;
        }
    };


    public class stRetRequestedApprenticeShipCmd : stRelationUserCmd
    {
        /// <summary>
        /// Per-entry record for the reply. name is 33 bytes and msg is 256, the same msg size as in
        /// stRequestTobeApprenticeShipCmd.
        /// </summary>
        public class Info
        {
            public uint uid;
            public ushort level;
            public ushort face;
            public byte[] name = new byte[33];
            public byte[] msg = new byte[256];
        };
        public byte type;
        public byte page;
        /// <summary>
        /// Zeroed together with an empty info array, so a fresh reply is consistent: zero entries
        /// reported and zero held. As a ushort it caps at 65535.
        /// </summary>
        public ushort nr_info;
        public Info[] info = new Info[0];

        public stRetRequestedApprenticeShipCmd()
        {
            byParam = GlobalMembersRelationUserCmd.RET_REQUESTED_APPRENTICESHIP;
            page = 0;
            type = 0;
            nr_info = 0;
        }
    };


    public class stRequestTobeApprenticeShipCmd : stRelationUserCmd
    {
        public byte type;
        public byte[] msg = new byte[256];
        public stRequestTobeApprenticeShipCmd()
        {
            // The sub-command code is the literal 65 instead of a GlobalMembersRelationUserCmd
            // constant, so it has to be kept in step with that table by hand.
            byParam = 65;
            type = 0;
        }
    };


    public class stCancelApprenticeShipRequestCmd : stRelationUserCmd
    {
        public byte type;
        public stCancelApprenticeShipRequestCmd()
        {
            byParam = GlobalMembersRelationUserCmd.CANCEL_APPRENTICESHIP_REQUEST;
            type = 0;
        }
    };


    public class stDeclareUserSiblingCmd : stRelationUserCmd
    {
        /// <summary>
        /// Uses the same 255-byte note size as stDeclareSiblingCmd and applysiblingInfo.
        /// </summary>
        public byte[] note = new byte[255];
        public stDeclareUserSiblingCmd()
        {
            byParam = GlobalMembersRelationUserCmd.DECLARE_USER_SIBLING_PARA;
        }
    };


    public class stCancelUserSiblingCmd : stRelationUserCmd
    {
        public stCancelUserSiblingCmd()
        {
            byParam = GlobalMembersRelationUserCmd.CANCEL_USER_SIBLING_PARA;
        }
    };

    //搜索申请兄弟列表
    public class stQueryApplySiblingListCmd : stRelationUserCmd
    {
        public uint career;
        public uint level;
        public int page;
        public byte[] name = new byte[32];
        public stQueryApplySiblingListCmd()
        {
            byParam = GlobalMembersRelationUserCmd.QUERY_APPLYSIBLING_LIST_PARA;
        }
    };

    //兄弟信息
    public class applysiblingInfo
    {
        /// <summary>
        /// Each applicant entry carries 32 + 32 + 255 = 319 bytes of text buffers in addition to
        /// its three uint fields.
        /// </summary>
        public uint career;
        public uint level;
        public uint face;
        public byte[] name = new byte[32];
        public byte[] septName = new byte[32];
        public byte[] note = new byte[255];
    }

    //返回兄弟列表
    public class stRetApplySiblingCmd : stRelationUserCmd
    {
        public int count;
        public int page;
        /// <summary>
        /// Starts as an empty array, like stRetQuerySiblingCmd, and count is kept as a separate
        /// field.
        /// </summary>
        public applysiblingInfo[] list = new applysiblingInfo[0];

        public stRetApplySiblingCmd()
        {
            byParam = GlobalMembersRelationUserCmd.RET_APPLY_SIBLING_PARA;
        }
    };


    public class stReqHatredEnemyListCmd : stRelationUserCmd
    {

        public stReqHatredEnemyListCmd()
        {
            byParam = GlobalMembersRelationUserCmd.REQ_HATRED_ENEMY_LIST_PARA;
        }
    };


    public class stUpdateEnemyListCmd : stRelationUserCmd
    {
        public ushort num;
        /// <summary>
        /// Empty array paired with num = 0. Anything that fills member must also set num, because
        /// neither value is derived from the other.
        /// </summary>
        public stRelation[] member = new stRelation[0];
        public stUpdateEnemyListCmd()
        {
            byParam = GlobalMembersRelationUserCmd.UPDATE_ENEMY_LIST_PARA;
            num = 0;
        }
    };
    public class stReqMasterTrainingCmd : stRelationUserCmd
    {
        public stReqMasterTrainingCmd()
        {
            byParam = GlobalMembersRelationUserCmd.REQ_MASTER_TRAINNING_PARA;
        }
    };

    public class stPopupMasterTainingCmd : stRelationUserCmd
    {
        public uint uid;
        /// <summary>
        /// Uses the same 33-byte size as the name fields of stPopupApprenticeTainingCmd,
        /// stRemoveFriendSend2ReceiverCmd and stConfidantRelationOpCmd.
        /// </summary>
        public byte[] name = new byte[33];
        public stPopupMasterTainingCmd()
        {
            byParam = GlobalMembersRelationUserCmd.POPUP_MASTER_TAINING_PARA;
            uid = 0;
        }
    };

    public class stMasterTainCmd : stRelationUserCmd
    {
        public stMasterTainCmd()
        {
            byParam = GlobalMembersRelationUserCmd.MASTER_TAIN_PARA;
        }
    };

    public class stPopupApprenticeTainingCmd : stRelationUserCmd
    {
        public uint uid;
        public byte[] name = new byte[33];
        public stPopupApprenticeTainingCmd()
        {
            byParam = GlobalMembersRelationUserCmd.POPUP_APPRENTICE_TAINING_PARA;
            uid = 0;
        }
    };

    public class stCloseTrainingDlgCmd : stRelationUserCmd
    {
        public uint uid;
        public byte flag;
        public stCloseTrainingDlgCmd()
        {
            byParam = GlobalMembersRelationUserCmd.CLOSE_TRAINING_DLG_PARA;
            uid = 0;
            flag = 0;
        }
    };

    public class stPutTrainingItemCmd : stRelationUserCmd
    {
        public uint uid;
        public uint oid;
        public uint othisid;
        public byte flag;
        public stPutTrainingItemCmd()
        {
            byParam = GlobalMembersRelationUserCmd.PUT_TRAINING_ITEM_PARA;
            uid = 0;
            this.oid = 0; //item id
            this.othisid = 0; //item listid
            flag = 0;
        }
    };

    public class stMasterTrainConfirmCmd : stRelationUserCmd
    {
        public uint master;
        public byte flag;
        public stMasterTrainConfirmCmd()
        {
            byParam = GlobalMembersRelationUserCmd.MASTER_TRAIN_CONFIRM_PARA;
            this.master = 0;
            flag = 0;
        }
    };

    public class stMasterTrainBeginCmd : stRelationUserCmd
    {
        public byte flag;
        public stMasterTrainBeginCmd()
        {
            byParam = GlobalMembersRelationUserCmd.MASTER_TRAIN_BEGIN_PARA;
            this.flag = 0;
        }
    };


    public class stRemoveFriendSend2ReceiverCmd : stRelationUserCmd
    {
        public uint buttonPos;
        public uint id;
        public byte[] name = new byte[33];
        public stRemoveFriendSend2ReceiverCmd()
        {
            // Another literal code, 81, rather than a named constant; changing the constant table
            // does not update it.
            byParam = 81;
            this.buttonPos = 0;
            this.id = 0;
        }
    };


    public class stSendZoneRelationListCmd : stRelationUserCmd
    {
        public ushort size;
        /// <summary>
        /// size is the count field for member here; both start empty and zero.
        /// </summary>
        public stRelation[] member = new stRelation[0];
        public stSendZoneRelationListCmd()
        {
            byParam = GlobalMembersRelationUserCmd.RELATION_SEND_ZONE_RELATIONLIST_PARA;
            size = 0;
        }
    };

    public class stConfidantRelationOpCmd : stRelationUserCmd
    {
        /// <summary>
        /// Values are implicit: kUNKNOWN is 0, kCreate is 1 and kRemove is 2. op stores them cast
        /// to byte, e.g. (byte)kType.kRemove is 2.
        /// </summary>
        public enum kType
        {
            kUNKNOWN = 0,
            kCreate,
            kRemove
        };
        public byte op;
        public uint target_charid;
        public byte[] target_name = new byte[33];

        public stConfidantRelationOpCmd()
        {
            // op = 0 is kUNKNOWN, so a message sent without choosing an operation carries the
            // unknown value.
            op = 0;
            target_charid = 0;
            byParam = GlobalMembersRelationUserCmd.RELATION_CONFIDANT_OP_PARA;
        }
    };

    public class stRelationMarryAnnounceCmd : stRelationUserCmd
    {
        public byte step;
        public uint needDiamond;
        public byte[] text = new byte[255];
        /// <summary>
        /// text is 255 bytes and consortName is 33. Only step is zeroed explicitly; needDiamond
        /// keeps the uint default of 0 anyway.
        /// </summary>
        public byte[] consortName = new byte[33];

        public stRelationMarryAnnounceCmd()
        {
            byParam = GlobalMembersRelationUserCmd.RELATION_MARRY_ANNOUNCE_PARA;
            step = 0;
        }
    };
}
