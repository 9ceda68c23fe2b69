/*
 * Defines a protobuf-net message with two optional numbers, a long at tag 1 and an int at tag 2.
 * Either one is left off the wire when it is zero.
 */
namespace ixvetec.C_QueryArenaFightReplayData
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private long _fightId = default(long);
        /// <summary>
        /// Varint-encoded at tag 1. The field is optional and its default is 0, so a zero fightId
        /// is not written and a missing tag reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long fightId
        {
            get { return _fightId; }
            set { _fightId = value; }
        }
        private int _fightType = default(int);
        /// <summary>
        /// Tag 2. Under TwosComplement a negative fightType is sign-extended to ten varint bytes,
        /// while values 0 to 127 take one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fightType
        {
            get { return _fightType; }
            set { _fightType = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
