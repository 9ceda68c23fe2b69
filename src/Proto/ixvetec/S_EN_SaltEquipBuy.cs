/*
 * Holds a required ret result enum and an optional int aid, serialized by protobuf-net as fields 1
 * and 2.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_EN_SaltEquipBuy {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : pb::IExtensible {
        private core.ProtoEnum.GeneralErrorResult _ret;
        private int _aid;
        private pb::IExtension extensionObject;

        public data() {
        }

        /// <summary>
        /// Required, so ret is written on every serialize; a reader always gets field 1 from an
        /// instance produced here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult ret {
            get { return _ret; }
            set { _ret = value; }
        }

        /// <summary>
        /// An aid of 0 equals the DefaultValue and is left out, while aid 300 takes two varint
        /// bytes, 0xAC 0x02, after tag 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int aid {
            get { return _aid; }
            set { _aid = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
#endregion
#pragma warning restore 1591, 0612, 3021
