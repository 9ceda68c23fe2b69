/*
 * Holds a notification with four optional integers: groupNo, newStatus, endTime and serverTime.
 * Each is a plain varint written only when it is not zero, so a reader gets 0 for any field that
 * was left off.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ixvetec.S_JinBiaoSaiNotifyGroupStatus
{
    [global::ProtoBuf.ProtoContract(Name = @"data")]
    [global::System.Serializable]
    public class data : global::ProtoBuf.IExtensible
    {
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"groupNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int groupNo
        {
          get { return _groupNo; }
          set { _groupNo = value; }
        }
        private int _groupNo;

        /// <summary>
        /// Tag 2; 0 is the default and is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"newStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int newStatus
        {
          get { return _newStatus; }
          set { _newStatus = value; }
        }
        private int _newStatus;

        /// <summary>
        /// A 32-bit signed int under tag 3, so values above 2147483647 cannot be stored here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int endTime
        {
          get { return _endTime; }
          set { _endTime = value; }
        }
        private int _endTime;

        /// <summary>
        /// Tag 4 with the key byte 0x20; a value of 1 is written as 0x20 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int serverTime
        {
          get { return _serverTime; }
          set { _serverTime = value; }
        }
        private int _serverTime;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
