using ProtoBuf.Meta;

namespace ProtoBuf.Serializers
{
    /// <summary>
    /// Adds creation and callback hooks to a serializer for whole types.
    /// </summary>
    internal interface IProtoTypeSerializer : IProtoSerializer
    {
        bool HasCallbacks(global::ProtoBuf.Meta.TypeModel.CallbackType callbackType);

        /// <summary>
        /// CreateInstance should only be called when this returns true.
        /// </summary>
        bool CanCreateInstance();

        object CreateInstance(global::ProtoBuf.ProtoReader source);

        /// <summary>
        /// Runs the callback of the given kind on value with the current context.
        /// </summary>
        void Callback(object value, global::ProtoBuf.Meta.TypeModel.CallbackType callbackType, global::ProtoBuf.SerializationContext context);
    }
}
