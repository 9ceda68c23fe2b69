/*
 * Defines a protobuf-net message that carries one optional int, levelID, at tag 1.
 */
namespace ixvetec.C_QueryDungeonDamageRank
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private int _levelID = default(int);
        /// <summary>
        /// A levelID of 0 equals the default and is skipped on write. For example, levelID 5 costs
        /// one tag byte plus one varint byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"levelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int levelID
        {
            get { return _levelID; }
            set { _levelID = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
