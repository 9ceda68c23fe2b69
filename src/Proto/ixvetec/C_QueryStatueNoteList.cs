/*
 * Defines a protobuf-net message with two optional ints, eStatueType at tag 1 and iSlot at tag 2.
 * Each defaults to 0 and is omitted from the output when zero.
 */
namespace ixvetec.C_QueryStatueNoteList
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _eStatueType = default(int);
        /// <summary>
        /// Tag 1, varint-encoded. A negative value is sign-extended to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"eStatueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int eStatueType
        {
            get { return _eStatueType; }
            set { _eStatueType = value; }
        }
        private int _iSlot = default(int);
        /// <summary>
        /// Tag 2. Because 0 is the default, a slot of 0 is not sent and the reader sees it only as
        /// the default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"iSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int iSlot
        {
            get { return _iSlot; }
            set { _iSlot = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
