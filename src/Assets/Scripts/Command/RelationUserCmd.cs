namespace Assets.Scripts.Command
{
    //搜索兄弟列表
    public class stQuerySiblingListCmd : stRelationUserCmd
    {
        public int num;
        public int page;
        /// <summary>
        /// Both name buffers are a fixed 32 bytes; a shorter name has to be padded to that length.
        /// </summary>
        public byte[] siblingname = new byte[32];
        public byte[] membername = new byte[32];
        public stQuerySiblingListCmd()
        {
            // Each relation command carries its own byParam code, running from 58 to 84 through
            // this file; a reused code would reach the wrong handler.
            byParam = 58;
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
        /// <summary>
        /// Count tells how many siblingInfo entries belong in list; list starts empty so zero
        /// results still give an array.
        /// </summary>
        public int count;
        public int page;
        public siblingInfo[] list = new siblingInfo[0];

        public stRetQuerySiblingCmd()
        {
            byParam = 59;
        }
    };

    public class stQuerySiblingCmd : stRelationUserCmd
    {
        public uint siblingID;
        public stQuerySiblingCmd()
        {
            byParam = 60;
        }
    };


    public class stDeclareSiblingCmd : stRelationUserCmd
    {
        /// <summary>
        /// The note is a fixed 255 bytes, one fewer than the 256-byte msg in the apprenticeship
        /// request.
        /// </summary>
        public byte[] note = new byte[255];
        public stDeclareSiblingCmd()
        {
            byParam = 61;
        }
    };


    public class stCancelSiblingCmd : stRelationUserCmd
    {
        public stCancelSiblingCmd()
        {
            byParam = 62;
        }
    };


    public class stCheckRequestedApprenticeShipCmd : stRelationUserCmd
    {
        public byte type;
        public byte page;
        public stCheckRequestedApprenticeShipCmd()
        {
            byParam = 63;
            type = 0;
            page = 0;
        }
    };


    /// <summary>
    /// Shares the byte type and page values with the request sent as byParam 63; nr_info gives how
    /// many entries fill info.
    /// </summary>
    public class stRetRequestedApprenticeShipCmd : stRelationUserCmd
    {
        /// <summary>
        /// Name holds 33 bytes, not the 32 used by the sibling commands, so a buffer cannot be
        /// swapped between the two kinds of message.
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
        public ushort nr_info;
        /// <summary>
        /// Starts empty so a reply with nr_info of 0 leaves a usable array rather than null.
        /// </summary>
        public Info[] info = new Info[0];

        public stRetRequestedApprenticeShipCmd()
        {
            byParam = 64;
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
            byParam = 65;
            type = 0;
        }
    };


    public class stCancelApprenticeShipRequestCmd : stRelationUserCmd
    {
        public byte type;
        public stCancelApprenticeShipRequestCmd()
        {
            byParam = 66;
            type = 0;
        }
    };


    public class stDeclareUserSiblingCmd : stRelationUserCmd
    {
        public byte[] note = new byte[255];
        public stDeclareUserSiblingCmd()
        {
            byParam = 67;
        }
    };


    public class stCancelUserSiblingCmd : stRelationUserCmd
    {
        public stCancelUserSiblingCmd()
        {
            byParam = 68;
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
            byParam = 69;
        }
    };

    //兄弟信息
    public class applysiblingInfo
    {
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
        /// <summary>
        /// Same layout as the sibling list reply, with count giving how many applysiblingInfo
        /// entries fill list.
        /// </summary>
        public int count;
        public int page;
        public applysiblingInfo[] list = new applysiblingInfo[0];

        public stRetApplySiblingCmd()
        {
            byParam = 70;
        }
    };


    public class stReqHatredEnemyListCmd : stRelationUserCmd
    {

        public stReqHatredEnemyListCmd()
        {
            byParam = 71;
        }
    };


    /// <summary>
    /// Num gives how many stRelation entries fill member, which starts empty for a list of zero.
    /// </summary>
    public class stUpdateEnemyListCmd : stRelationUserCmd
    {
        public ushort num;
        public stRelation[] member = new stRelation[0];
        public stUpdateEnemyListCmd()
        {
            byParam = 72;
            num = 0;
        }
    };
    public class stReqMasterTrainingCmd : stRelationUserCmd
    {
        public stReqMasterTrainingCmd()
        {
            byParam = 73;
        }
    };

    public class stPopupMasterTainingCmd : stRelationUserCmd
    {
        public uint uid;
        public byte[] name = new byte[33];
        public stPopupMasterTainingCmd()
        {
            byParam = 74;
            uid = 0;
        }
    };

    public class stMasterTainCmd : stRelationUserCmd
    {
        public stMasterTainCmd()
        {
            byParam = 75;
        }
    };

    public class stPopupApprenticeTainingCmd : stRelationUserCmd
    {
        public uint uid;
        public byte[] name = new byte[33];
        public stPopupApprenticeTainingCmd()
        {
            byParam = 76;
            uid = 0;
        }
    };

    public class stCloseTrainingDlgCmd : stRelationUserCmd
    {
        public uint uid;
        public byte flag;
        public stCloseTrainingDlgCmd()
        {
            byParam = 77;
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
            byParam = 78;
            uid = 0;
            // The comments on oid and othisid name them as the item id and the item list id.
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
            byParam = 79;
            this.master = 0;
            flag = 0;
        }
    };

    public class stMasterTrainBeginCmd : stRelationUserCmd
    {
        public byte flag;
        public stMasterTrainBeginCmd()
        {
            byParam = 80;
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
            byParam = 81;
            this.buttonPos = 0;
            this.id = 0;
        }
    };


    /// <summary>
    /// Size here plays the part num plays in the enemy list: how many stRelation entries fill
    /// member.
    /// </summary>
    public class stSendZoneRelationListCmd : stRelationUserCmd
    {
        public ushort size;
        public stRelation[] member = new stRelation[0];
        public stSendZoneRelationListCmd()
        {
            byParam = 82;
            size = 0;
        }
    };

    public class stConfidantRelationOpCmd : stRelationUserCmd
    {
        /// <summary>
        /// Op takes a kType value cast to a byte; 0 stands for kUNKNOWN, so kCreate is 1 and
        /// kRemove is 2.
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
            op = 0;
            target_charid = 0;
            byParam = 83;
        }
    };

    public class stRelationMarryAnnounceCmd : stRelationUserCmd
    {
        /// <summary>
        /// Step starts at 0; the other fields are not reset in the constructor.
        /// </summary>
        public byte step;
        public uint needDiamond;
        public byte[] text = new byte[255];
        public byte[] consortName = new byte[33];

        public stRelationMarryAnnounceCmd()
        {
            byParam = 84;
            step = 0;
        }
    };
}
