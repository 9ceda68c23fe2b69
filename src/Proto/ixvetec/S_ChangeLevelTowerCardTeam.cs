/*
 * Defines a protobuf-net message contract holding two repeated lists of 64-bit ids: battleTeam at
 * tag 1 and reserveTeam at tag 2. It is encoded the same way as S_ChangeEndlessCardTeam.
 */
namespace ixvetec.S_ChangeLevelTowerCardTeam
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Read-only and allocated up front, so it is never null. Decoding appends ids to this
        /// instance in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _battleTeam = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(1, Name=@"battleTeam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> battleTeam
        {
            get { return _battleTeam; }
        }
    
        /// <summary>
        /// Follows the same rules as battleTeam: it is filled in place, keeps its order and writes
        /// no bytes when empty.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _reserveTeam = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(2, Name=@"reserveTeam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> reserveTeam
        {
            get { return _reserveTeam; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;

        public data() {}

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
