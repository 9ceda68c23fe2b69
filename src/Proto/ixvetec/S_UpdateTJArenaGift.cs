/*
 * Wraps one required core.TJArenaGift.data message on tag 1 of a protobuf-net message named data;
 * the property stores whatever instance it is given.
 */
using core;
using System;
namespace ixvetec.S_UpdateTJArenaGift
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
        private core.TJArenaGift.data _gift;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"gift", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.TJArenaGift.data gift
        {
            get { return _gift; }
            set { _gift = value; }
        }
        /// <summary>
        /// Store, created only on demand, for fields this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
