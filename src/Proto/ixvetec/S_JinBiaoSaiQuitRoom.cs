/*
 * Holds a quit-room reply with a required result code and optional roomNo, groupNo and status
 * values. The result is written on each serialization, and each optional value is written only
 * when it is not zero.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ixvetec.S_JinBiaoSaiQuitRoom
{
    [global::ProtoBuf.ProtoContract(Name = @"data")]
    [global::System.Serializable]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so even the enum's zero value is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult result
        {
          get { return _result; }
          set { _result = value; }
        }
        private core.ProtoEnum.GeneralErrorResult _result;

        /// <summary>
        /// A long under tag 2 with the key byte 0x10; any negative value costs ten varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roomNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long roomNo
        {
          get { return _roomNo; }
          set { _roomNo = value; }
        }
        private long _roomNo;

        /// <summary>
        /// Tag 3 with the key byte 0x18; omitted when zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"groupNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int groupNo
        {
          get { return _groupNo; }
          set { _groupNo = value; }
        }
        private int _groupNo;

        /// <summary>
        /// Tag 4; 0 is the default, so a status of 0 leaves no bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int status
        {
          get { return _status; }
          set { _status = value; }
        }
        private int _status;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
