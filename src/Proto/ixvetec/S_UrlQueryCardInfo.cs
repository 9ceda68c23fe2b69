/*
 * Wraps a single required core.CardInfo.data message on tag 1 of a protobuf-net message named
 * data, with a store for unknown fields that is created only on demand.
 */
using core;
using System;
namespace ixvetec.S_UrlQueryCardInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
        private core.CardInfo.data _card;
        /// <summary>
        /// Declared required, so it is not treated as an optional default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.CardInfo.data card
        {
            get { return _card; }
            set { _card = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
