/*
 * Defines a protobuf-net message with three optional integers: a long cId and the ints teamIndex
 * and serverID, at tags 1 to 3. Each defaults to 0, and a zero value is skipped when writing, so
 * the receiver cannot tell an explicit 0 from an unset field.
 */
namespace ixvetec.C_QueryArenaTeamInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private long _cId = default(long);
        /// <summary>
        /// Tag 1, written as a 64-bit varint because of TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long cId
        {
            get { return _cId; }
            set { _cId = value; }
        }
        private int _teamIndex = default(int);
        /// <summary>
        /// Tag 2. A teamIndex from 0 to 127 fits in one varint byte, but a negative one takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"teamIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int teamIndex
        {
            get { return _teamIndex; }
            set { _teamIndex = value; }
        }
        private int _serverID = default(int);
        /// <summary>
        /// Tag 3, with the same encoding and zero-skipping as teamIndex.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int serverID
        {
            get { return _serverID; }
            set { _serverID = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
