/*
 * Defines a protobuf-net message contract with three optional members under tags 1 to 3: a success
 * flag, a 64-bit cid and an int destJob. Each member is omitted on write when it equals its zero
 * default, so a receiver cannot tell a zero cid or destJob from one that was never sent.
 */
namespace ixvetec.S_ChgMemberJob
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private bool _success;
        private long _cid;
        private int _destJob;
        private global::ProtoBuf.IExtension extensionObject;

        public data() {}

        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool success
        {
            get { return _success; }
            set { _success = value; }
        }

        /// <summary>
        /// Encoded as a plain varint, so a negative cid would take ten bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long cid
        {
            get { return _cid; }
            set { _cid = value; }
        }

        /// <summary>
        /// destJob follows the same rule that zero means absent.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"destJob", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int destJob
        {
            get { return _destJob; }
            set { _destJob = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
