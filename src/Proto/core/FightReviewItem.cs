/*
 * Carries one fight-review entry as six required ints: a card id and five more values.
 * protobuf-net writes each of them on every serialization, even when the value is zero, and reads
 * them back by tag.
 */
using System;
using ProtoBuf;

namespace core.FightReviewItem {
    [Serializable, ProtoContract(Name = @"data")]
    public partial class data : ProtoBuf.IExtensible {
        private int _cardId;
        private int _damage;
        private int _star;
        private int _quality;
        private int _level;
        private int _camp;
        private IExtension extensionObject;

        /// <summary>
        /// TwosComplement writes the int as a plain varint. For example, 300 becomes two bytes
        /// (0xAC 0x02), while any negative value is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"cardId", DataFormat = DataFormat.TwosComplement)]
        public int cardId {
            get {
                return _cardId;
            }
            set {
                _cardId = value;
            }
        }

        [ProtoMember(2, IsRequired = true, Name = @"damage", DataFormat = DataFormat.TwosComplement)]
        public int damage {
            get {
                return _damage;
            }
            set {
                _damage = value;
            }
        }

        [ProtoMember(3, IsRequired = true, Name = @"star", DataFormat = DataFormat.TwosComplement)]
        public int star {
            get {
                return _star;
            }
            set {
                _star = value;
            }
        }

        [ProtoMember(4, IsRequired = true, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
        public int quality {
            get {
                return _quality;
            }
            set {
                _quality = value;
            }
        }

        [ProtoMember(5, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level {
            get {
                return _level;
            }
            set {
                _level = value;
            }
        }

        [ProtoMember(6, IsRequired = true, Name = @"camp", DataFormat = DataFormat.TwosComplement)]
        public int camp {
            get {
                return _camp;
            }
            set {
                _camp = value;
            }
        }

        /// <summary>
        /// Unknown tags met while reading are kept in extensionObject, which is created only when
        /// createIfMissing is true. A reader that never meets unknown data leaves it null, and
        /// serializing again writes any kept fields back out.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
