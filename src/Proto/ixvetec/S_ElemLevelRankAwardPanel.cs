/*
 * Holds one repeated list, flameAwards, of core.FGActivityAward.data messages as field 1.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_ElemLevelRankAwardPanel {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : pb::IExtensible {
        /// <summary>
        /// Never null: it is created with the instance and, lacking a setter, is filled in place on
        /// read.
        /// </summary>
        private readonly scg::List<core.FGActivityAward.data> _flameAwards = new scg::List<core.FGActivityAward.data>();
        private pb::IExtension extensionObject;

        public data() {
        }

        /// <summary>
        /// An empty list contributes no bytes, so an instance without extension data can serialize
        /// to zero bytes; each element otherwise gets its own 0x0A tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"flameAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public scg::List<core.FGActivityAward.data> flameAwards {
            get { return _flameAwards; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
#endregion
#pragma warning restore 1591, 0612, 3021
