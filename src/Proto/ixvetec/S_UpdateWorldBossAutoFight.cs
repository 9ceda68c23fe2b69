/*
 * Holds a single optional enable flag on tag 1 of a protobuf-net message named data. Because its
 * DefaultValue is false, a false flag gives an empty message body, and an empty body decodes as
 * false.
 */
using System;
using System.ComponentModel;
namespace ixvetec.S_UpdateWorldBossAutoFight
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
        private bool _enable;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"enable", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool enable
        {
            get { return _enable; }
            set { _enable = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
