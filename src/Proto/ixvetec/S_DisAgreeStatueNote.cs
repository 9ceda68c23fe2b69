/*
 * Holds a required eResult enum and three optional ints, eStatueType, iSlot and iNoteID, written
 * by protobuf-net in field order 1 to 4.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_DisAgreeStatueNote {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : pb::IExtensible {
        private core.ProtoEnum.AgreeStatueNoteResult _eResult;
        private int _eStatueType;
        private int _iSlot;
        private int _iNoteID;
        private pb::IExtension extensionObject;

        public data() {
        }

        /// <summary>
        /// Always written because it is required, which puts field 1 in every serialized instance.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.AgreeStatueNoteResult eResult {
            get { return _eResult; }
            set { _eResult = value; }
        }

        /// <summary>
        /// eStatueType is a plain int rather than an enum, so any number passes through as is.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"eStatueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int eStatueType {
            get { return _eStatueType; }
            set { _eStatueType = value; }
        }

        /// <summary>
        /// Slot 0 equals the DefaultValue, is omitted, and reads back as 0, so an explicit slot 0
        /// and a missing slot arrive alike.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"iSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int iSlot {
            get { return _iSlot; }
            set { _iSlot = value; }
        }

        /// <summary>
        /// Tag 0x20; an iNoteID of 2 is sent as 0x20 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"iNoteID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int iNoteID {
            get { return _iNoteID; }
            set { _iNoteID = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
#endregion
#pragma warning restore 1591, 0612, 3021
