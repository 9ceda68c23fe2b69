/*
 * Holds one guild's guild-war ranking entry as a protobuf message. It has a required id, rank,
 * icon, name and score, a repeated list of OccupPoints messages, and optional serverId and lv that
 * default to 0. Each OccupPoints element is a type/count pair declared in core.GWGuildWarInfo,
 * written as its own length-delimited entry under tag 5.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace core.GWGuildRankInfo {
    [Serializable, ProtoContract(Name = @"data")]
    public partial class data : ProtoBuf.IExtensible {
        private long _guildId;
        private int _rank;
        private int _icon;
        private string _guildName;
        /// <summary>
        /// The element type comes from core.GWGuildWarInfo, so points decodes correctly only while
        /// both sides use the same OccupPoints tags.
        /// </summary>
        private readonly List<core.GWGuildWarInfo.OccupPoints> _points = new List<GWGuildWarInfo.OccupPoints>();
        private int _score;
        private int _serverId = default(int);
        private int _lv = default(int);
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"guildId", DataFormat = DataFormat.TwosComplement)]
        public long guildId {
            get {
                return _guildId;
            }
            set {
                _guildId = value;
            }
        }

        [ProtoMember(2, IsRequired = true, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        public int rank {
            get {
                return _rank;
            }
            set {
                _rank = value;
            }
        }

        [ProtoMember(3, IsRequired = true, Name = @"icon", DataFormat = DataFormat.TwosComplement)]
        public int icon {
            get {
                return _icon;
            }
            set {
                _icon = value;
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

        /// <summary>
        /// Each OccupPoints goes out as key (5 &lt;&lt; 3) | 2 = 42, a length, and its bytes; an
        /// empty list writes nothing. On reading, entries are appended to the existing list.
        /// </summary>
        [ProtoMember(5, Name = @"points", DataFormat = DataFormat.Default)]
        public List<core.GWGuildWarInfo.OccupPoints> points {
            get {
                return _points;
            }
        }

        /// <summary>
        /// score sits at tag 6, after the list at tag 5, and is written even when 0.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public int score {
            get {
                return _score;
            }
            set {
                _score = value;
            }
        }

        /// <summary>
        /// serverId and lv are omitted when 0, and data without them reads as 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"serverId", DataFormat = DataFormat.TwosComplement)]
        public int serverId {
            get {
                return _serverId;
            }
            set {
                _serverId = value;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [ProtoMember(8, IsRequired = false, Name = @"lv", DataFormat = DataFormat.TwosComplement)]
        public int lv {
            get {
                return _lv;
            }
            set {
                _lv = value;
            }
        }

        /// <summary>
        /// Unknown tags from incoming data are stored here and written back on the next
        /// serialization.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
