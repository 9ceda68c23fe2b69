/*
 * Holds two repeated int lists, runeIds as field 1 and countList as field 2, and nothing else.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_DelRuneList {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : pb::IExtensible {
        /// <summary>
        /// Both lists are created with the instance and have no setter, so they are never null and
        /// deserialization appends into them.
        /// </summary>
        private readonly scg::List<int> _runeIds = new scg::List<int>();
        private readonly scg::List<int> _countList = new scg::List<int>();
        private pb::IExtension extensionObject;

        public data() {
        }

        /// <summary>
        /// Unpacked repeated field: [3, 7] goes out as 0x08 0x03 0x08 0x07; nothing here checks
        /// that the two lists have equal length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"runeIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public scg::List<int> runeIds {
            get { return _runeIds; }
        }

        [global::ProtoBuf.ProtoMember(2, Name=@"countList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public scg::List<int> countList {
            get { return _countList; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
#endregion
#pragma warning restore 1591, 0612, 3021
