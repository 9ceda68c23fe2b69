/*
 * Defines five protobuf-net messages under core.FightReviewInfo. summary is a short record of a
 * fight: id, type, result, save time and score change, plus summarySideInfo objects for the sides.
 * data is the fuller record: result, refId, challenger and defender as factionSideInfo, a
 * FightPrize.data reward list and a SimpleFightReview.data damage record. factionSideInfo lists
 * its cards as fightCardInfo messages. Each nested message is written as a length-delimited field
 * inside its parent, and every class keeps unknown wire fields in its own extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;
namespace core
{
    namespace FightReviewInfo
    {
        /// <summary>
        /// summary uses field numbers 1 to 6, 9 and 10, declared out of numeric order. Only the
        /// ProtoMember numbers set the wire tags, and fields 7 or 8 arriving on the wire end up in
        /// the extension object.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"summary")]
        public class summary : IExtensible
        {
        /// <summary>
        /// fightId is a required long varint. It is written even at 0, and a negative id takes ten
        /// bytes.
        /// </summary>
        private long _fightId;
        [ProtoMember(1, IsRequired = true, Name=@"fightId", DataFormat = DataFormat.TwosComplement)]
        public long fightId
        {
          get { return _fightId; }
          set { _fightId = value; }
        }
        private int _fightType;
        [ProtoMember(2, IsRequired = true, Name=@"fightType", DataFormat = DataFormat.TwosComplement)]
        public int fightType
        {
          get { return _fightType; }
          set { _fightType = value; }
        }
        private int _result;
        [ProtoMember(3, IsRequired = true, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        public int result
        {
          get { return _result; }
          set { _result = value; }
        }
        private long _saveTime;
        [ProtoMember(4, IsRequired = true, Name=@"saveTime", DataFormat = DataFormat.TwosComplement)]
        public long saveTime
        {
          get { return _saveTime; }
          set { _saveTime = value; }
        }
        /// <summary>
        /// scoreDelta is required and TwosComplement. A change of 0 is still written, and a
        /// negative change such as -20 takes ten bytes, because it is not zigzag-encoded.
        /// </summary>
        private int _scoreDelta;
        [ProtoMember(6, IsRequired = true, Name=@"scoreDelta", DataFormat = DataFormat.TwosComplement)]
        public int scoreDelta
        {
          get { return _scoreDelta; }
          set { _scoreDelta = value; }
        }
      
        /// <summary>
        /// sideInfo is field 9 and required, yet it has no initializer. On a new summary it stays
        /// null until a summarySideInfo is assigned or read from the wire.
        /// </summary>
        private summarySideInfo _sideInfo;
        [ProtoMember(9, IsRequired = true, Name=@"sideInfo", DataFormat = DataFormat.Default)]
        public summarySideInfo sideInfo
        {
          get { return _sideInfo; }
          set { _sideInfo = value; }
        }
      
        /// <summary>
        /// ourInfo is an optional sub-message with DefaultValue(null). When it is null it is not
        /// written, and when field 5 is absent it stays null, so code reading it must check for
        /// null first.
        /// </summary>
        private summarySideInfo _ourInfo;
        [ProtoMember(5, IsRequired = false, Name=@"ourInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public summarySideInfo ourInfo
        {
          get { return _ourInfo; }
          set { _ourInfo = value; }
        }
      
        /// <summary>
        /// scoreDeltaExt is optional: 0 is omitted, so an absent value and a zero one read back the
        /// same.
        /// </summary>
        private int _scoreDeltaExt;
        [ProtoMember(10, IsRequired = false, Name=@"scoreDeltaExt", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int scoreDeltaExt
        {
          get { return _scoreDeltaExt; }
          set { _scoreDeltaExt = value; }
        }
        /// <summary>
        /// Unknown summary fields are kept here, separate from the extension objects of the nested
        /// side messages.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
        /// <summary>
        /// summarySideInfo describes one side inside a summary. Fields 1 to 8 match factionSideInfo
        /// in number, type and optionality. Here field 9 is an int serverId, while factionSideInfo
        /// uses 9 for its cards list, so the two layouts diverge from field 9 on.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"summarySideInfo")]
        public class summarySideInfo : IExtensible
        {
        /// <summary>
        /// cid is a required long written as a plain varint.
        /// </summary>
        private long _cid;
        [ProtoMember(1, IsRequired = true, Name=@"cid", DataFormat = DataFormat.TwosComplement)]
        public long cid
        {
          get { return _cid; }
          set { _cid = value; }
        }
      
        private int _icon;
        [ProtoMember(2, IsRequired = true, Name=@"icon", DataFormat = DataFormat.TwosComplement)]
        public int icon
        {
          get { return _icon; }
          set { _icon = value; }
        }

        /// <summary>
        /// name has no initializer, so it is null until set.
        /// </summary>
        private string _name;
        [ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
          get { return _name; }
          set { _name = value; }
        }

        private int _teamLevel;
        [ProtoMember(4, IsRequired = true, Name=@"teamLevel", DataFormat = DataFormat.TwosComplement)]
        public int teamLevel
        {
          get { return _teamLevel; }
          set { _teamLevel = value; }
        }

        private int _score;
        [ProtoMember(5, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
        public int score
        {
          get { return _score; }
          set { _score = value; }
        }

        private int _vipLv;
        [ProtoMember(6, IsRequired = false, Name=@"vipLv", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int vipLv
        {
          get { return _vipLv; }
          set { _vipLv = value; }
        }
        private long _guildID;
        [ProtoMember(7, IsRequired = false, Name=@"guildID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long guildID
        {
          get { return _guildID; }
          set { _guildID = value; }
        }
        /// <summary>
        /// guildName starts as string.Empty, matching DefaultValue(""). An absent field reads as
        /// empty, and an empty name is not written.
        /// </summary>
        private string _guildName = string.Empty;
        [ProtoMember(8, IsRequired = false, Name=@"guildName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string guildName
        {
          get { return _guildName; }
          set { _guildName = value; }
        }
        private int _serverId;
        [ProtoMember(9, IsRequired = false, Name=@"serverId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int serverId
        {
          get { return _serverId; }
          set { _serverId = value; }
        }
        /// <summary>
        /// borderId is optional field 10; 0 is omitted on write.
        /// </summary>
        private int _borderId;
        [ProtoMember(10, IsRequired = false, Name=@"borderId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int borderId
        {
          get { return _borderId; }
          set { _borderId = value; }
        }
        /// <summary>
        /// Holds side fields this class does not map, so they are written back out.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
      
        /// <summary>
        /// Every scalar in data is optional. A new instance with result and refId at 0 writes no
        /// scalar fields at all, and only non-null sides, reward entries and damageInfo add
        /// content. Its field numbers are 1, 2 and 5 to 8.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"data")]
        public class data : IExtensible
        {
        /// <summary>
        /// result is optional; 0 is not written and a missing field reads as 0.
        /// </summary>
        private int _result;
        [ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int result
        {
          get { return _result; }
          set { _result = value; }
        }
        private int _refId;
        [ProtoMember(2, IsRequired = false, Name=@"refId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int refId
        {
          get { return _refId; }
          set { _refId = value; }
        }
      
        /// <summary>
        /// challenger is optional and null by default. It is skipped when null and stays null if
        /// field 5 is absent, so it must be null-checked, like defender.
        /// </summary>
        private factionSideInfo _challenger;
        [ProtoMember(5, IsRequired = false, Name=@"challenger", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public factionSideInfo challenger
        {
          get { return _challenger; }
          set { _challenger = value; }
        }
      
        private factionSideInfo _defender;
        [ProtoMember(6, IsRequired = false, Name=@"defender", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public factionSideInfo defender
        {
          get { return _defender; }
          set { _defender = value; }
        }
      
        /// <summary>
        /// reward is a readonly list of FightPrize.data, never null. Each prize becomes a
        /// length-delimited field 7 entry, and reading appends to the list.
        /// </summary>
        private readonly List<global::core.FightPrize.data> _reward = new List<global::core.FightPrize.data>();
        [ProtoMember(7, Name=@"reward", DataFormat = DataFormat.Default)]
        public List<global::core.FightPrize.data> reward
        {
          get { return _reward; }
        }
      
        /// <summary>
        /// damageInfo is an optional SimpleFightReview.data sub-message. It is null unless field 8
        /// is present or a value is assigned.
        /// </summary>
        private global::core.SimpleFightReview.data _damageInfo;
        [ProtoMember(8, IsRequired = false, Name=@"damageInfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public global::core.SimpleFightReview.data damageInfo
        {
          get { return _damageInfo; }
          set { _damageInfo = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    
        /// <summary>
        /// factionSideInfo is the fuller side record used by data. It repeats summarySideInfo's
        /// fields 1 to 8, then adds a fightCardInfo list at 9, serverId at 10 and power at 11.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"factionSideInfo")]
        public class factionSideInfo : IExtensible
        {
        private long _cid;
        [ProtoMember(1, IsRequired = true, Name=@"cid", DataFormat = DataFormat.TwosComplement)]
        public long cid
        {
          get { return _cid; }
          set { _cid = value; }
        }
      
        private int _icon;
        [ProtoMember(2, IsRequired = true, Name=@"icon", DataFormat = DataFormat.TwosComplement)]
        public int icon
        {
          get { return _icon; }
          set { _icon = value; }
        }
        private string _name;
        [ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
          get { return _name; }
          set { _name = value; }
        }
        private int _teamLevel;
        [ProtoMember(4, IsRequired = true, Name=@"teamLevel", DataFormat = DataFormat.TwosComplement)]
        public int teamLevel
        {
          get { return _teamLevel; }
          set { _teamLevel = value; }
        }
        private int _score;
        [ProtoMember(5, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
        public int score
        {
          get { return _score; }
          set { _score = value; }
        }
        private int _vipLv;
        [ProtoMember(6, IsRequired = false, Name=@"vipLv", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int vipLv
        {
          get { return _vipLv; }
          set { _vipLv = value; }
        }
        private long _guildID;
        [ProtoMember(7, IsRequired = false, Name=@"guildID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long guildID
        {
          get { return _guildID; }
          set { _guildID = value; }
        }
        private string _guildName = string.Empty;
        [ProtoMember(8, IsRequired = false, Name=@"guildName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string guildName
        {
          get { return _guildName; }
          set { _guildName = value; }
        }
      
        /// <summary>
        /// cards is readonly and never null. Each fightCardInfo is written as its own field 9
        /// sub-message, in list order.
        /// </summary>
        private readonly List<fightCardInfo> _cards = new List<fightCardInfo>();
        [ProtoMember(9, Name=@"cards", DataFormat = DataFormat.Default)]
        public List<fightCardInfo> cards
        {
          get { return _cards; }
        }
      
        private int _serverId;
        [ProtoMember(10, IsRequired = false, Name=@"serverId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int serverId
        {
          get { return _serverId; }
          set { _serverId = value; }
        }
        /// <summary>
        /// power is optional; 0 is omitted, so a side with zero power and one without the field
        /// read back alike.
        /// </summary>
        private int _power;
        [ProtoMember(11, IsRequired = false, Name=@"power", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int power
        {
          get { return _power; }
          set { _power = value; }
        }
        /// <summary>
        /// Unknown side fields are kept here across a round trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    
        /// <summary>
        /// fightCardInfo has ten required fields, so each one is written even at 0. A card with
        /// every value 0 still costs 20 bytes: one tag byte and one zero byte per field, since tags
        /// 1 to 10 each fit in one byte.
        /// </summary>
        [global::System.Serializable, ProtoContract(Name=@"fightCardInfo")]
        public class fightCardInfo : IExtensible
        {
        /// <summary>
        /// sId is a required long varint. Unlike refId, it is 64-bit, so a negative value takes ten
        /// bytes.
        /// </summary>
        private long _sId;
        [ProtoMember(1, IsRequired = true, Name=@"sId", DataFormat = DataFormat.TwosComplement)]
        public long sId
        {
          get { return _sId; }
          set { _sId = value; }
        }
        private int _refId;
        [ProtoMember(2, IsRequired = true, Name=@"refId", DataFormat = DataFormat.TwosComplement)]
        public int refId
        {
          get { return _refId; }
          set { _refId = value; }
        }
        private int _level;
        [ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
          get { return _level; }
          set { _level = value; }
        }
        private int _starLevel;
        [ProtoMember(4, IsRequired = true, Name=@"starLevel", DataFormat = DataFormat.TwosComplement)]
        public int starLevel
        {
          get { return _starLevel; }
          set { _starLevel = value; }
        }
        private int _quality;
        [ProtoMember(5, IsRequired = true, Name=@"quality", DataFormat = DataFormat.TwosComplement)]
        public int quality
        {
          get { return _quality; }
          set { _quality = value; }
        }
        private int _enhanceLevel;
        [ProtoMember(6, IsRequired = true, Name=@"enhanceLevel", DataFormat = DataFormat.TwosComplement)]
        public int enhanceLevel
        {
          get { return _enhanceLevel; }
          set { _enhanceLevel = value; }
        }
        private int _leaderSkillId;
        [ProtoMember(7, IsRequired = true, Name=@"leaderSkillId", DataFormat = DataFormat.TwosComplement)]
        public int leaderSkillId
        {
          get { return _leaderSkillId; }
          set { _leaderSkillId = value; }
        }
        /// <summary>
        /// The three passive skills are three fixed required fields, not a list. A card always
        /// carries exactly these slots, each written even when 0.
        /// </summary>
        private int _passiveSkillId_1;
        [ProtoMember(8, IsRequired = true, Name=@"passiveSkillId_1", DataFormat = DataFormat.TwosComplement)]
        public int passiveSkillId_1
        {
          get { return _passiveSkillId_1; }
          set { _passiveSkillId_1 = value; }
        }
        private int _passiveSkillId_2;
        [ProtoMember(9, IsRequired = true, Name=@"passiveSkillId_2", DataFormat = DataFormat.TwosComplement)]
        public int passiveSkillId_2
        {
          get { return _passiveSkillId_2; }
          set { _passiveSkillId_2 = value; }
        }
        private int _passiveSkillId_3;
        [ProtoMember(10, IsRequired = true, Name=@"passiveSkillId_3", DataFormat = DataFormat.TwosComplement)]
        public int passiveSkillId_3
        {
          get { return _passiveSkillId_3; }
          set { _passiveSkillId_3 = value; }
        }
        /// <summary>
        /// Unknown card fields are stored here, created only when requested with createIfMissing
        /// true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    }
}
