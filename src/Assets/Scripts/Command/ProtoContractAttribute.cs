using System;

namespace Assets.Scripts.Command
{
    /// <summary>
    /// Marks a command class with its byCmd and byParam (not protobuf-net's attribute).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ProtoContractAttribute : Attribute
    {
        public int byCmd;
        public int byParam;

        public ProtoContractAttribute(int byCmd, int byParam)
        {
            this.byCmd = byCmd;
            this.byParam = byParam;
        }
    }
}
