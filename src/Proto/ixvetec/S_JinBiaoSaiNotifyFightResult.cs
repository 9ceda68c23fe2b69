/*
 * Carries a notification with a groupNo and two 64-bit ids, winCid and winSid, each optional and
 * left off the wire when zero.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ixvetec.S_JinBiaoSaiNotifyFightResult
{
    [global::ProtoBuf.ProtoContract(Name = @"data")]
    [global::System.Serializable]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An int under tag 1 with a default of 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"groupNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int groupNo
        {
          get { return _groupNo; }
          set { _groupNo = value; }
        }
        private int _groupNo;

        /// <summary>
        /// A long under tag 2 with the key byte 0x10; zero is not written, so a zero id and a
        /// missing id read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"winCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long winCid
        {
          get { return _winCid; }
          set { _winCid = value; }
        }
        private long _winCid;

        /// <summary>
        /// Encoded the same way as winCid, but under tag 3 with the key byte 0x18.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"winSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long winSid
        {
          get { return _winSid; }
          set { _winSid = value; }
        }
        private long _winSid;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
