using System.IO;
using ProtoBuf;

public class Model
{
    /// <summary>
    /// 读取protobuf数据
    /// </summary>
    /// <param name="file">protobuf file path !</param>
    public static T ReadProto<T>(string file)
    {
        //读取字节
        using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(file)))
        {
            return Serializer.Deserialize<T>(ms);
        }
    }

}
