/*
 * Carries a reply with an sId value and a success flag, both optional and left off the wire when
 * they hold zero or false.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ixvetec.S_InviteFriendsFightBoss
{
    [global::ProtoBuf.ProtoContract(Name = @"data")]
    [global::System.Serializable]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A long written as a varint: values up to 127 fit in one byte after the 0x08 key, while
        /// any negative value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long sId
        {
          get { return _sId; }
          set { _sId = value; }
        }
        private long _sId;

        /// <summary>
        /// Since false is the declared default, a reply with success false writes no bytes for this
        /// field and reads back as false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool success
        {
          get { return _success; }
          set { _success = value; }
        }
        private bool _success;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
