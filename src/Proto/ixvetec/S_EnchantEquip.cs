/*
 * Holds a required result of type core.ProtoEnum.EnchantEquip, an optional 64-bit sid and a
 * repeated list of core.EquipWashAttr.data entries, written by protobuf-net as fields 1, 2 and 3.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_EnchantEquip {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : pb::IExtensible {
        private core.ProtoEnum.EnchantEquip _result;
        private long _sid;
        /// <summary>
        /// Created once with the instance, never null, and appended to during deserialization.
        /// </summary>
        private readonly scg::List<core.EquipWashAttr.data> _attrs = new scg::List<core.EquipWashAttr.data>();
        private pb::IExtension extensionObject;

        public data() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.EnchantEquip result {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// A long written as varint without zigzag: sid 0 is omitted, small positive values take
        /// few bytes, negative ones ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long sid {
            get { return _sid; }
            set { _sid = value; }
        }

        /// <summary>
        /// Each attribute entry goes out under its own tag 0x1A as a length-delimited sub-message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"attrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public scg::List<core.EquipWashAttr.data> attrs {
            get { return _attrs; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
#endregion
#pragma warning restore 1591, 0612, 3021
