/*
 * Holds one friend-list entry as a protobuf message with thirteen required fields (tags 1–13) and
 * five optional ones (tags 14–18). protobuf-net always writes the required fields, and skips an
 * optional field when it equals its declared default. Reading fills properties by tag, so a
 * message without the optional fields still yields a usable object with those properties at their
 * initializer values. Unknown tags go to the extension object and survive a round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace core.FriendInfo {
    [Serializable, ProtoContract(Name = @"data")]
    public partial class data : ProtoBuf.IExtensible {
        /// <summary>
        /// cid is a 64-bit id written as a varint: 0 to 127 takes one byte, and each further 7 bits
        /// adds a byte, up to ten.
        /// </summary>
        private long _cid;
        private int _icon;
        private string _name;
        private string _guildName;
        private int _teamLevel;
        private int _addTime;
        private bool _isBlack;
        private int _sendGiftTime;
        private int _sendGiftTimes;
        private int _recvGiftTime;
        private int _recvGiftTimes;
        private bool _sendEnable;
        private bool _recvEnable;
        /// <summary>
        /// Each optional field's initializer must match its DefaultValueAttribute. The writer skips
        /// a value equal to the attribute, and a reader that sees no tag keeps the initializer. A
        /// mismatch would turn a skipped value into a different one after a round trip.
        /// </summary>
        private int _refreshTimeOffset = default(int);
        private int _vipLv = default(int);
        private int _borderId = default(int);
        private bool _canInvite = default(bool);
        private string _kakaoID = "";
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"cid", DataFormat = DataFormat.TwosComplement)]
        public long cid {
            get {
                return _cid;
            }
            set {
                _cid = value;
            }
        }

        [ProtoMember(2, IsRequired = true, Name = @"icon", DataFormat = DataFormat.TwosComplement)]
        public int icon {
            get {
                return _icon;
            }
            set {
                _icon = value;
            }
        }

        /// <summary>
        /// name and guildName are required strings written length-delimited. For tag 3 the key is
        /// (3 &lt;&lt; 3) | 2 = 26, then the UTF-8 byte length, then the bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
        public string name {
            get {
                return _name;
            }
            set {
                _name = value;
            }
        }

        [ProtoMember(4, IsRequired = true, Name = @"guildName", DataFormat = DataFormat.Default)]
        public string guildName {
            get {
                return _guildName;
            }
            set {
                _guildName = value;
            }
        }

        [ProtoMember(5, IsRequired = true, Name = @"teamLevel", DataFormat = DataFormat.TwosComplement)]
        public int teamLevel {
            get {
                return _teamLevel;
            }
            set {
                _teamLevel = value;
            }
        }

        [ProtoMember(6, IsRequired = true, Name = @"addTime", DataFormat = DataFormat.TwosComplement)]
        public int addTime {
            get {
                return _addTime;
            }
            set {
                _addTime = value;
            }
        }

        /// <summary>
        /// A bool is a one-byte varint, 0 or 1. Because this field is required, false is still
        /// written.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = @"isBlack", DataFormat = DataFormat.Default)]
        public bool isBlack {
            get {
                return _isBlack;
            }
            set {
                _isBlack = value;
            }
        }

        /// <summary>
        /// Tags 8 and 9 have names that differ only by a trailing s. The tag decides which wire
        /// field a value lands in, so mixing up the two properties swaps them on the wire.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"sendGiftTime", DataFormat = DataFormat.TwosComplement)]
        public int sendGiftTime {
            get {
                return _sendGiftTime;
            }
            set {
                _sendGiftTime = value;
            }
        }

        [ProtoMember(9, IsRequired = true, Name = @"sendGiftTimes", DataFormat = DataFormat.TwosComplement)]
        public int sendGiftTimes {
            get {
                return _sendGiftTimes;
            }
            set {
                _sendGiftTimes = value;
            }
        }

        [ProtoMember(10, IsRequired = true, Name = @"recvGiftTime", DataFormat = DataFormat.TwosComplement)]
        public int recvGiftTime {
            get {
                return _recvGiftTime;
            }
            set {
                _recvGiftTime = value;
            }
        }

        [ProtoMember(11, IsRequired = true, Name = @"recvGiftTimes", DataFormat = DataFormat.TwosComplement)]
        public int recvGiftTimes {
            get {
                return _recvGiftTimes;
            }
            set {
                _recvGiftTimes = value;
            }
        }

        [ProtoMember(12, IsRequired = true, Name = @"sendEnable", DataFormat = DataFormat.Default)]
        public bool sendEnable {
            get {
                return _sendEnable;
            }
            set {
                _sendEnable = value;
            }
        }

        [ProtoMember(13, IsRequired = true, Name = @"recvEnable", DataFormat = DataFormat.Default)]
        public bool recvEnable {
            get {
                return _recvEnable;
            }
            set {
                _recvEnable = value;
            }
        }

        /// <summary>
        /// Optional with default 0: protobuf-net omits the field when it is 0, so after reading,
        /// zero and absent cannot be told apart.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [ProtoMember(14, IsRequired = false, Name = @"refreshTimeOffset", DataFormat = DataFormat.TwosComplement)]
        public int refreshTimeOffset {
            get {
                return _refreshTimeOffset;
            }
            set {
                _refreshTimeOffset = value;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [ProtoMember(15, IsRequired = false, Name = @"vipLv", DataFormat = DataFormat.TwosComplement)]
        public int vipLv {
            get {
                return _vipLv;
            }
            set {
                _vipLv = value;
            }
        }

        /// <summary>
        /// Tags 16 and above need a two-byte field key. For this varint field the key is (16
        /// &lt;&lt; 3) | 0 = 128, encoded as 0x80 0x01.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [ProtoMember(16, IsRequired = false, Name = @"borderId", DataFormat = DataFormat.TwosComplement)]
        public int borderId {
            get {
                return _borderId;
            }
            set {
                _borderId = value;
            }
        }

        /// <summary>
        /// canInvite reaches the wire only when true, since false equals its default.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        [ProtoMember(17, IsRequired = false, Name = @"canInvite", DataFormat = DataFormat.Default)]
        public bool canInvite {
            get {
                return _canInvite;
            }
            set {
                _canInvite = value;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute("")]
        [ProtoMember(18, IsRequired = false, Name = @"kakaoID", DataFormat = DataFormat.Default)]
        public string kakaoID {
            get {
                return _kakaoID;
            }
            set {
                _kakaoID = value;
            }
        }

        /// <summary>
        /// Unknown fields found while reading are stored here, created lazily only when
        /// createIfMissing is true.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
