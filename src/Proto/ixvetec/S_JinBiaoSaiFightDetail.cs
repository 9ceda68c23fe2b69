/*
 * Holds a fight-detail reply with a required result code, an optional groupNo and a required
 * review record. protobuf-net writes the review as a length-delimited submessage under tag 3.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ixvetec.S_JinBiaoSaiFightDetail
{
    [global::ProtoBuf.ProtoContract(Name = @"data")]
    [global::System.Serializable]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Always serialized because it is required, so zero is written rather than skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult result
        {
          get { return _result; }
          set { _result = value; }
        }
        private core.ProtoEnum.GeneralErrorResult _result;

        /// <summary>
        /// Skipped on the wire when zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"groupNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int groupNo
        {
          get { return _groupNo; }
          set { _groupNo = value; }
        }
        private int _groupNo;

        /// <summary>
        /// Marked required, yet the backing field starts null, so it stays null until it is
        /// assigned or read from the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"fightDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.FightReviewInfo.data fightDetail
        {
          get { return _fightDetail; }
          set { _fightDetail = value; }
        }
        private core.FightReviewInfo.data _fightDetail;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
