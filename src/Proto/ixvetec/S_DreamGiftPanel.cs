/*
 * Holds a repeated list of core.DGActivityInfo.data as field 1 and an optional int serverTime as
 * field 2.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_DreamGiftPanel {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : pb::IExtensible {
        /// <summary>
        /// Read-only list initialized at construction; deserialization adds to it, and zero entries
        /// simply produce no field 1 bytes.
        /// </summary>
        private readonly scg::List<core.DGActivityInfo.data> _info = new scg::List<core.DGActivityInfo.data>();
        private int _serverTime;
        private pb::IExtension extensionObject;

        public data() {
        }

        [global::ProtoBuf.ProtoMember(1, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public scg::List<core.DGActivityInfo.data> info {
            get { return _info; }
        }

        /// <summary>
        /// A serverTime of 0 is omitted and reads back as 0; any nonzero value is a varint under
        /// tag 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int serverTime {
            get { return _serverTime; }
            set { _serverTime = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
#endregion
#pragma warning restore 1591, 0612, 3021
