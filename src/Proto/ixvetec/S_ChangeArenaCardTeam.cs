/*
 * Defines a protobuf-net message contract with an optional success flag at tag 1 and a repeated
 * list of 64-bit teamMembers at tag 2. The declaration order in the class differs from tag order,
 * and only the tag numbers matter on the wire.
 */
namespace ixvetec.S_ChangeArenaCardTeam
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Not packed, so each long is written with its own tag 2 header, and the list keeps the
        /// order in which entries were added or decoded.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _teamMembers = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(2, Name=@"teamMembers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> teamMembers
        {
            get { return _teamMembers; }
        }
    
        private bool _success;
        private global::ProtoBuf.IExtension extensionObject;

        public data() {}

        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool success
        {
            get { return _success; }
            set { _success = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
