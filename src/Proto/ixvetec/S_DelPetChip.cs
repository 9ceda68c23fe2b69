/*
 * Holds a message of two optional ints, chipId then count, which protobuf-net writes in
 * field-number order and skips whenever a value is 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_DelPetChip {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : pb::IExtensible {
        private int _chipId;
        private int _count;
        private pb::IExtension extensionObject;

        public data() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int chipId {
            get { return _chipId; }
            set { _chipId = value; }
        }

        /// <summary>
        /// No range check: any count, zero or negative, is stored as given, and a count of 3
        /// becomes 0x10 0x03 on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int count {
            get { return _count; }
            set { _count = value; }
        }

        /// <summary>
        /// Returns the store for fields whose numbers this contract does not declare, creating it
        /// only when createIfMissing is true; otherwise it can return null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
#endregion
#pragma warning restore 1591, 0612, 3021
