/*
 * Describes a guild's battlefield state as a protobuf message: a required guild id, two repeated
 * lists of nested messages, and three optional counters that default to 0. protobuf-net writes
 * each list element as its own length-delimited entry under that list's tag. On reading, it
 * appends the elements to the read-only lists in the order they arrive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace core.GWBattlefieldInfo {
    [Serializable, ProtoContract(Name = @"data")]
    public partial class data : ProtoBuf.IExtensible {
        private long _guildID;
        /// <summary>
        /// Both lists are readonly and created with the instance, so their getters never return
        /// null. Callers add items rather than assign a new list.
        /// </summary>
        private readonly List<core.PlayerRankInfo.data> _memberList = new List<core.PlayerRankInfo.data>();
        private readonly List<core.GuildWarLogInfo.data> _logList = new List<core.GuildWarLogInfo.data>();
        private int _singleTrialCount = default(int);
        private int _multiTrialCount = default(int);
        private int _pvpCount = default(int);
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

        /// <summary>
        /// Repeated messages are not packed: each memberList element goes out as key (2 &lt;&lt; 3)
        /// | 2 = 18, a length, and its bytes. An empty list writes nothing.
        /// </summary>
        [ProtoMember(2, Name = @"memberList", DataFormat = DataFormat.Default)]
        public List<core.PlayerRankInfo.data> memberList {
            get {
                return _memberList;
            }
        }

        [ProtoMember(3, Name = @"logList", DataFormat = DataFormat.Default)]
        public List<core.GuildWarLogInfo.data> logList {
            get {
                return _logList;
            }
        }

        /// <summary>
        /// The three counters are omitted on the wire when 0, and read back as 0 when absent.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"singleTrialCount", DataFormat = DataFormat.TwosComplement)]
        public int singleTrialCount {
            get {
                return _singleTrialCount;
            }
            set {
                _singleTrialCount = value;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"multiTrialCount", DataFormat = DataFormat.TwosComplement)]
        public int multiTrialCount {
            get {
                return _multiTrialCount;
            }
            set {
                _multiTrialCount = value;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"pvpCount", DataFormat = DataFormat.TwosComplement)]
        public int pvpCount {
            get {
                return _pvpCount;
            }
            set {
                _pvpCount = value;
            }
        }

        /// <summary>
        /// Holds unknown tags from incoming data so they are written back out on the next
        /// serialization.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
