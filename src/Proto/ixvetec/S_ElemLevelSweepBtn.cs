/*
 * Holds an optional success flag and an optional int id as fields 1 and 2, both omitted on write
 * when at their defaults.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_ElemLevelSweepBtn {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : pb::IExtensible {
        private bool _success;
        private int _id;
        private pb::IExtension extensionObject;

        public data() {
        }

        /// <summary>
        /// DefaultValue(false) equals default(bool), so false is skipped and true is sent as 0x08
        /// 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool success {
            get { return _success; }
            set { _success = value; }
        }

        /// <summary>
        /// An id of 0 and a missing id read back identically; id 4 is sent as 0x10 0x04.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int id {
            get { return _id; }
            set { _id = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
#endregion
#pragma warning restore 1591, 0612, 3021
