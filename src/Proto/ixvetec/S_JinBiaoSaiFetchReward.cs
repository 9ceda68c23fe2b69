/*
 * Holds a reward reply with a required result code, two integer lists named rankReward and
 * joinReward, and an optional newStatus. These lists sit at tags 2 and 3, not at the tags 3 and 4
 * that the auto-fight detail reply uses for the same names, so each message must be read with its
 * own class.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ixvetec.S_JinBiaoSaiFetchReward
{
    [global::ProtoBuf.ProtoContract(Name = @"data")]
    [global::System.Serializable]
    public class data : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult result
        {
          get { return _result; }
          set { _result = value; }
        }
        private core.ProtoEnum.GeneralErrorResult _result;

        /// <summary>
        /// An unpacked repeated field, so each element is written with the key byte 0x10 and its
        /// own varint; an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"rankReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> rankReward { get; } = new global::System.Collections.Generic.List<int>();

        /// <summary>
        /// Elements carry the key byte 0x18 for tag 3, and reading adds them to the list that was
        /// created up front.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"joinReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> joinReward { get; } = new global::System.Collections.Generic.List<int>();

        /// <summary>
        /// Tag 4; omitted when zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"newStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int newStatus
        {
          get { return _newStatus; }
          set { _newStatus = value; }
        }
        private int _newStatus;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
