namespace ProtoBuf.Serializers
{
    /// <summary>
    /// Gives access to a serializer held by another object.
    /// </summary>
    internal interface ISerializerProxy
    {
        global::ProtoBuf.Serializers.IProtoSerializer Serializer { get; }
    }
}
