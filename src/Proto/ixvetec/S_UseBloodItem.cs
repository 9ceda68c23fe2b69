/*
 * Holds one required core.ProtoEnum.EndlessResult res on tag 1 of a protobuf-net message named
 * data. It is encoded as the varint of its underlying number and is written even when it is the
 * zero value.
 */
using core;
using System;
namespace ixvetec.S_UseBloodItem
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
        private core.ProtoEnum.EndlessResult _res;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.EndlessResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
