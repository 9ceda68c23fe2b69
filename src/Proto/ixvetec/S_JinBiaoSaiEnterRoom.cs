/*
 * Describes a message holding a roomNo and a groupNo, both optional and skipped on the wire when
 * zero. With neither value set and no retained unknown fields, it serializes to zero bytes.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ixvetec.S_JinBiaoSaiEnterRoom
{
    [global::ProtoBuf.ProtoContract(Name = @"data")]
    [global::System.Serializable]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A 64-bit value under tag 1, so it can hold numbers beyond the int range, at a cost of up
        /// to ten varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roomNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long roomNo
        {
          get { return _roomNo; }
          set { _roomNo = value; }
        }
        private long _roomNo;

        /// <summary>
        /// A tag-2 varint; a value of 0 reads back the same as an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"groupNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int groupNo
        {
          get { return _groupNo; }
          set { _groupNo = value; }
        }
        private int _groupNo;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
