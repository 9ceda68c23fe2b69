/*
 * Pairs a required rankType enum with an optional int state in the protobuf message "data". The
 * state is left off the wire when it is 0.
 */
namespace core.RankSystemState
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private core.ProtoEnum.RankSystemType _rankType;
        private int _state;

        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Because the field is required, rankType is written even when it holds the enum's zero
        /// value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.RankSystemType rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }

        /// <summary>
        /// state defaults to 0, so a state of 0 and an absent tag 2 read back the same.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
