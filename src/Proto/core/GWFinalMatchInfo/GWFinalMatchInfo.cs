/*
 * Models a guild-war finals bracket as a protobuf message. It holds a state and remaining time, a
 * repeated list of guild rank entries, four required matchTeam slots, and twelve optional
 * matchTeam slots that default to null. Each slot is a nested matchTeam message of three 64-bit
 * guild ids, written length-delimited under the slot's tag. Which bracket position a match belongs
 * to is carried only by the tag it arrives under, and readers reach it through the matching
 * property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace core.GWFinalMatchInfo {
    [Serializable, ProtoContract(Name = @"data")]
    public partial class data : ProtoBuf.IExtensible {
        private int _state;
        private int _remainTime;
        /// <summary>
        /// The four required slots start null; only a reader or a caller assigning a matchTeam
        /// fills them.
        /// </summary>
        private matchTeam _semifinal14;
        private matchTeam _semifinal23;
        private matchTeam _finalMatch;
        private matchTeam _thirdMatch;
        /// <summary>
        /// The twelve optional slots start null, which is also their DefaultValueAttribute. An
        /// unset slot is left out of the message and comes back null after reading.
        /// </summary>
        private matchTeam _eighthFinal1 = null;
        private matchTeam _eighthFinal2 = null;
        private matchTeam _eighthFinal3 = null;
        private matchTeam _eighthFinal4 = null;
        private matchTeam _eighthFinal5 = null;
        private matchTeam _eighthFinal6 = null;
        private matchTeam _eighthFinal7 = null;
        private matchTeam _eighthFinal8 = null;
        private matchTeam _quarterFinal1 = null;
        private matchTeam _quarterFinal2 = null;
        private matchTeam _quarterFinal3 = null;
        private matchTeam _quarterFinal4 = null;
        /// <summary>
        /// Readonly and created with the instance, so guildList is never null; deserialization
        /// appends entries to it.
        /// </summary>
        private readonly List<core.GWGuildRankInfo.data> _guildList = new List<core.GWGuildRankInfo.data>();
        private IExtension extensionObject;

        /// <summary>
        /// state and remainTime are required ints, written even when 0.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        public int state {
            get {
                return _state;
            }
            set {
                _state = value;
            }
        }

        [ProtoMember(2, IsRequired = true, Name = @"remainTime", DataFormat = DataFormat.TwosComplement)]
        public int remainTime {
            get {
                return _remainTime;
            }
            set {
                _remainTime = value;
            }
        }

        /// <summary>
        /// guildList has tag 3 although it is declared after state and remainTime and before the
        /// matchTeam slots. protobuf-net orders fields by tag, not by declaration.
        /// </summary>
        [ProtoMember(3, Name = @"guildList", DataFormat = DataFormat.Default)]
        public List<core.GWGuildRankInfo.data> guildList {
            get {
                return _guildList;
            }
        }

        /// <summary>
        /// A matchTeam arriving under tag 4 fills semifinal14 and never semifinal23 (tag 5).
        /// Renumbering a slot's tag moves its data to another bracket position.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"semifinal14", DataFormat = DataFormat.Default)]
        public matchTeam semifinal14 {
            get {
                return _semifinal14;
            }
            set {
                _semifinal14 = value;
            }
        }

        [ProtoMember(5, IsRequired = true, Name = @"semifinal23", DataFormat = DataFormat.Default)]
        public matchTeam semifinal23 {
            get {
                return _semifinal23;
            }
            set {
                _semifinal23 = value;
            }
        }

        /// <summary>
        /// finalMatch and thirdMatch are required slots at tags 6 and 7, marked the same way as the
        /// two semifinals.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"finalMatch", DataFormat = DataFormat.Default)]
        public matchTeam finalMatch {
            get {
                return _finalMatch;
            }
            set {
                _finalMatch = value;
            }
        }

        [ProtoMember(7, IsRequired = true, Name = @"thirdMatch", DataFormat = DataFormat.Default)]
        public matchTeam thirdMatch {
            get {
                return _thirdMatch;
            }
            set {
                _thirdMatch = value;
            }
        }

        /// <summary>
        /// When null, this optional slot is not written. When set, its nested message is written
        /// even if all three ids inside are 0, so a present but empty slot reads back as a
        /// matchTeam of zeros rather than null.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoMember(8, IsRequired = false, Name = @"eighthFinal1", DataFormat = DataFormat.Default)]
        public matchTeam eighthFinal1 {
            get {
                return _eighthFinal1;
            }
            set {
                _eighthFinal1 = value;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoMember(9, IsRequired = false, Name = @"eighthFinal2", DataFormat = DataFormat.Default)]
        public matchTeam eighthFinal2 {
            get {
                return _eighthFinal2;
            }
            set {
                _eighthFinal2 = value;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoMember(10, IsRequired = false, Name = @"eighthFinal3", DataFormat = DataFormat.Default)]
        public matchTeam eighthFinal3 {
            get {
                return _eighthFinal3;
            }
            set {
                _eighthFinal3 = value;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoMember(11, IsRequired = false, Name = @"eighthFinal4", DataFormat = DataFormat.Default)]
        public matchTeam eighthFinal4 {
            get {
                return _eighthFinal4;
            }
            set {
                _eighthFinal4 = value;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoMember(12, IsRequired = false, Name = @"eighthFinal5", DataFormat = DataFormat.Default)]
        public matchTeam eighthFinal5 {
            get {
                return _eighthFinal5;
            }
            set {
                _eighthFinal5 = value;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoMember(13, IsRequired = false, Name = @"eighthFinal6", DataFormat = DataFormat.Default)]
        public matchTeam eighthFinal6 {
            get {
                return _eighthFinal6;
            }
            set {
                _eighthFinal6 = value;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoMember(14, IsRequired = false, Name = @"eighthFinal7", DataFormat = DataFormat.Default)]
        public matchTeam eighthFinal7 {
            get {
                return _eighthFinal7;
            }
            set {
                _eighthFinal7 = value;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoMember(15, IsRequired = false, Name = @"eighthFinal8", DataFormat = DataFormat.Default)]
        public matchTeam eighthFinal8 {
            get {
                return _eighthFinal8;
            }
            set {
                _eighthFinal8 = value;
            }
        }

        /// <summary>
        /// From tag 16 on the field key needs two bytes: (16 &lt;&lt; 3) | 2 = 130, encoded as 0x82
        /// 0x01.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoMember(16, IsRequired = false, Name = @"quarterFinal1", DataFormat = DataFormat.Default)]
        public matchTeam quarterFinal1 {
            get {
                return _quarterFinal1;
            }
            set {
                _quarterFinal1 = value;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoMember(17, IsRequired = false, Name = @"quarterFinal2", DataFormat = DataFormat.Default)]
        public matchTeam quarterFinal2 {
            get {
                return _quarterFinal2;
            }
            set {
                _quarterFinal2 = value;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoMember(18, IsRequired = false, Name = @"quarterFinal3", DataFormat = DataFormat.Default)]
        public matchTeam quarterFinal3 {
            get {
                return _quarterFinal3;
            }
            set {
                _quarterFinal3 = value;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(null)]
        [ProtoMember(19, IsRequired = false, Name = @"quarterFinal4", DataFormat = DataFormat.Default)]
        public matchTeam quarterFinal4 {
            get {
                return _quarterFinal4;
            }
            set {
                _quarterFinal4 = value;
            }
        }

        /// <summary>
        /// Keeps unknown tags from incoming data so a read-then-write round trip does not drop
        /// them.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [Serializable, ProtoContract(Name = @"matchTeam")]
    public partial class matchTeam : ProtoBuf.IExtensible {
        /// <summary>
        /// matchTeam maps only tags 2, 3 and 4. A tag 1 found in incoming data matches no property
        /// and is kept in the extension object instead.
        /// </summary>
        private long _attackGuild = default(long);
        private long _defendGuild = default(long);
        private long _winner = default(long);
        private IExtension extensionObject;

        /// <summary>
        /// All three ids are optional with default 0, so a 0 id is omitted and absence reads as 0.
        /// A 0 id therefore cannot be told apart from an unset one.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [ProtoMember(2, IsRequired = false, Name = @"attackGuild", DataFormat = DataFormat.TwosComplement)]
        public long attackGuild {
            get {
                return _attackGuild;
            }
            set {
                _attackGuild = value;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [ProtoMember(3, IsRequired = false, Name = @"defendGuild", DataFormat = DataFormat.TwosComplement)]
        public long defendGuild {
            get {
                return _defendGuild;
            }
            set {
                _defendGuild = value;
            }
        }

        /// <summary>
        /// Nothing in this class ties winner to attackGuild or defendGuild. Any value, including
        /// one matching neither, round-trips unchanged.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [ProtoMember(4, IsRequired = false, Name = @"winner", DataFormat = DataFormat.TwosComplement)]
        public long winner {
            get {
                return _winner;
            }
            set {
                _winner = value;
            }
        }

        /// <summary>
        /// Unknown fields of a matchTeam, such as a tag 1, are stored here when read and written
        /// back on serialization.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
