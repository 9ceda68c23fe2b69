/*
 * Carries a reply with a required result code and an optional gcScore integer, which protobuf-net
 * reads and writes by tag.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ixvetec.S_JinBiaoSaiCommitFight
{
    [global::ProtoBuf.ProtoContract(Name = @"data")]
    [global::System.Serializable]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Always on the wire because it is required, even at the enum's zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult result
        {
          get { return _result; }
          set { _result = value; }
        }
        private core.ProtoEnum.GeneralErrorResult _result;

        /// <summary>
        /// Omitted when zero; a score of 150 is written as 0x10 0x96 0x01, which is the key for tag
        /// 2 followed by a two-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"gcScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int gcScore
        {
          get { return _gcScore; }
          set { _gcScore = value; }
        }
        private int _gcScore;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
