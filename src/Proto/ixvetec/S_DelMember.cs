/*
 * Holds a one-field message whose only member is the 64-bit cid, serialized by protobuf-net as
 * field 1.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_DelMember {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : pb::IExtensible {
        private long _cid;
        private pb::IExtension extensionObject;

        public data() {
        }

        /// <summary>
        /// TwosComplement means no zigzag step: a cid of 1 costs one byte and a negative cid ten; 0
        /// matches the DefaultValue and is left off the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long cid {
            get { return _cid; }
            set { _cid = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
#endregion
#pragma warning restore 1591, 0612, 3021
