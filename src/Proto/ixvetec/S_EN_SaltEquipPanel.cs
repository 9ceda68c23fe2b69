/*
 * Holds a required core.SEActivityInfo.data message and a repeated list of
 * core.SEActivityAward.data entries, fields 1 and 2 of the contract.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_EN_SaltEquipPanel {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : pb::IExtensible {
        private core.SEActivityInfo.data _info;
        /// <summary>
        /// The awards list exists from construction and has no setter, so callers and
        /// deserialization both add to the same list object.
        /// </summary>
        private readonly scg::List<core.SEActivityAward.data> _awards = new scg::List<core.SEActivityAward.data>();
        private pb::IExtension extensionObject;

        public data() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.SEActivityInfo.data info {
            get { return _info; }
            set { _info = value; }
        }

        /// <summary>
        /// Each award is written as a separate length-delimited entry under tag 0x12, after the
        /// info field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public scg::List<core.SEActivityAward.data> awards {
            get { return _awards; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
#endregion
#pragma warning restore 1591, 0612, 3021
