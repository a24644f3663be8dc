/*
 * Two protobuf contract types that each load from a file through Model.ReadProto, which reads the
 * whole file and deserializes it.
 */
using ProtoBuf;

namespace mapdataPack
{
    [ProtoContract]
    public class mapSpliter
    {
        public static mapSpliter Read(string configfile)
        {
            return Model.ReadProto<mapSpliter>(configfile);
        }
    }

    [ProtoContract]
    public class mapBlockData
    {
        public static mapBlockData Read(string configfile)
        {
            return Model.ReadProto<mapBlockData>(configfile);
        }
    }
}
