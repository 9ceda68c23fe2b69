/*
 * Describes one gem as a protobuf message of six required fields: three 64-bit ids (gemSid, cid,
 * cardSid) and three ints. protobuf-net writes all six as varints on every serialization, and
 * reads them back by tag.
 */
using System;
using ProtoBuf;

namespace core.GemInfo {
    [Serializable, ProtoContract(Name = @"data")]
    public partial class data : ProtoBuf.IExtensible {
        /// <summary>
        /// The long ids use TwosComplement, so a negative id costs ten bytes, while small positive
        /// ids cost one or two.
        /// </summary>
        private long _gemSid;
        private long _cid;
        private int _gemRefID;
        private long _cardSid;
        private int _exp;
        private int _equipIndex;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"gemSid", DataFormat = DataFormat.TwosComplement)]
        public long gemSid {
            get {
                return _gemSid;
            }
            set {
                _gemSid = value;
            }
        }

        [ProtoMember(2, IsRequired = true, Name = @"cid", DataFormat = DataFormat.TwosComplement)]
        public long cid {
            get {
                return _cid;
            }
            set {
                _cid = value;
            }
        }

        [ProtoMember(3, IsRequired = true, Name = @"gemRefID", DataFormat = DataFormat.TwosComplement)]
        public int gemRefID {
            get {
                return _gemRefID;
            }
            set {
                _gemRefID = value;
            }
        }

        /// <summary>
        /// cardSid is required like the others, so an instance with cardSid 0 still writes the
        /// field and readers see an explicit 0.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"cardSid", DataFormat = DataFormat.TwosComplement)]
        public long cardSid {
            get {
                return _cardSid;
            }
            set {
                _cardSid = value;
            }
        }

        [ProtoMember(5, IsRequired = true, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        public int exp {
            get {
                return _exp;
            }
            set {
                _exp = value;
            }
        }

        /// <summary>
        /// equipIndex is always written; as a varint, an index from 0 to 127 takes one byte after
        /// the key (6 &lt;&lt; 3) | 0 = 48.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"equipIndex", DataFormat = DataFormat.TwosComplement)]
        public int equipIndex {
            get {
                return _equipIndex;
            }
            set {
                _equipIndex = value;
            }
        }

        /// <summary>
        /// Unknown tags found while reading a gem are held here and emitted again when it is
        /// serialized.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
