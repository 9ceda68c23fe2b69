/*
 * Defines a protobuf-net message that holds a single optional long, sId, at tag 1.
 */
namespace ixvetec.C_QueryGivePrize
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private long _sId = default(long);
        /// <summary>
        /// Because 0 is the default, a zero sId is omitted. A negative sId is sign-extended to ten
        /// varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long sId
        {
            get { return _sId; }
            set { _sId = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
