/*
 * Declares two protobuf messages. data is a guild's war status with four required fields and two
 * optional counters defaulting to 0. OccupPoints is a required type/count pair, which the ranking
 * message in core.GWGuildRankInfo lists under its points field. protobuf-net reads and writes both
 * by tag, and each keeps unknown tags in its own extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace core.GWGuildWarInfo {
    [Serializable, ProtoContract(Name = @"data")]
    public partial class data : ProtoBuf.IExtensible {
        /// <summary>
        /// guildID is a 64-bit varint, written on every serialization because it is required.
        /// </summary>
        private long _guildID;
        private int _score;
        private int _status;
        private int _remainTime;
        private int _rank;
        private int _signupCount;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"guildID", DataFormat = DataFormat.TwosComplement)]
        public long guildID {
            get {
                return _guildID;
            }
            set {
                _guildID = value;
            }
        }

        [ProtoMember(2, IsRequired = true, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public int score {
            get {
                return _score;
            }
            set {
                _score = value;
            }
        }

        /// <summary>
        /// status is a plain int, not an enum, so any value is accepted on read and written back
        /// unchanged.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        public int status {
            get {
                return _status;
            }
            set {
                _status = value;
            }
        }

        [ProtoMember(4, IsRequired = true, Name = @"remainTime", DataFormat = DataFormat.TwosComplement)]
        public int remainTime {
            get {
                return _remainTime;
            }
            set {
                _remainTime = value;
            }
        }

        /// <summary>
        /// rank and signupCount are optional: a 0 value is omitted, and absence reads as 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public int rank {
            get {
                return _rank;
            }
            set {
                _rank = value;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"signupCount", DataFormat = DataFormat.TwosComplement)]
        public int signupCount {
            get {
                return _signupCount;
            }
            set {
                _signupCount = value;
            }
        }

        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"OccupPoints")]
    public partial class OccupPoints : ProtoBuf.IExtensible {
        /// <summary>
        /// Both fields are required, so even a count of 0 is written. For example, type 2 with
        /// count 0 encodes as 08 02 10 00, four bytes.
        /// </summary>
        private int _type;
        private int _count;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type {
            get {
                return _type;
            }
            set {
                _type = value;
            }
        }

        /// <summary>
        /// count uses key (2 &lt;&lt; 3) | 0 = 16; a negative count would take ten bytes as a
        /// TwosComplement varint.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"count", DataFormat = DataFormat.TwosComplement)]
        public int count {
            get {
                return _count;
            }
            set {
                _count = value;
            }
        }

        /// <summary>
        /// Each OccupPoints keeps its own unknown tags here, separate from any enclosing message.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
