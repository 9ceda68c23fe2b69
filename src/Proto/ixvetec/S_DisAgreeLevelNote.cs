/*
 * Holds a required result enum plus an optional levelId and noteId; protobuf-net writes the enum
 * on every serialize and drops either int when it is 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_DisAgreeLevelNote {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : pb::IExtensible {
        private core.ProtoEnum.AgreeLevelNoteResult _result;
        private int _levelId;
        private int _noteId;
        private pb::IExtension extensionObject;

        public data() {
        }

        /// <summary>
        /// IsRequired and no DefaultValue, so the result is written even when it holds 0; a reader
        /// always finds field 1 in output from this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.AgreeLevelNoteResult result {
            get { return _result; }
            set { _result = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int levelId {
            get { return _levelId; }
            set { _levelId = value; }
        }

        /// <summary>
        /// Field 3 uses tag 0x18, so a noteId of 12 becomes 0x18 0x0C.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"noteId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int noteId {
            get { return _noteId; }
            set { _noteId = value; }
        }

        /// <summary>
        /// Keeps fields this contract does not declare so they round-trip through this type.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
#endregion
#pragma warning restore 1591, 0612, 3021
