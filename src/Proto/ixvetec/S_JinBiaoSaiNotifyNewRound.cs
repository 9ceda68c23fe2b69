/*
 * Carries a notification holding one optional round number under tag 1.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ixvetec.S_JinBiaoSaiNotifyNewRound
{
    [global::ProtoBuf.ProtoContract(Name = @"data")]
    [global::System.Serializable]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Zero is omitted, so round 0 serializes to an empty message, while round 3 is written as
        /// 0x08 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int round
        {
          get { return _round; }
          set { _round = value; }
        }
        private int _round;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
