/*
 * Wraps a single required core.DDActivityInfo.data message as field 1 beside the extension hook.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_DoubleDropPanel {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : pb::IExtensible {
        private core.DDActivityInfo.data _info;
        private pb::IExtension extensionObject;

        public data() {
        }

        /// <summary>
        /// Encoded as tag 0x0A, a varint length, then the nested bytes, which a reader decodes
        /// through the core.DDActivityInfo.data contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.DDActivityInfo.data info {
            get { return _info; }
            set { _info = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
#endregion
#pragma warning restore 1591, 0612, 3021
