/*
 * Wraps one required core.StoreRefreshTime.data message on tag 1 of a protobuf-net message named
 * data, with a slot that keeps fields it does not declare.
 */
using System;
namespace ixvetec.S_UpdateStoreRefreshTime
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
        private core.StoreRefreshTime.data _refreshTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"refreshTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.StoreRefreshTime.data refreshTime
        {
            get { return _refreshTime; }
            set { _refreshTime = value; }
        }
        /// <summary>
        /// Unknown fields are kept here so that writing the message again preserves them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
