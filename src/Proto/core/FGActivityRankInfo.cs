/*
 * Describes one row of an activity ranking as a protobuf-net message. Rank, a long cid, name, icon
 * and score are required. Team and VIP levels, guild id and name, and border id are optional.
 * Optional fields are skipped on write when they match their DefaultValue. Fields this class does
 * not map are kept in the extension object, so they survive a read-then-write round trip.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace core
{
    namespace FGActivityRankInfo
    {
        [global::System.Serializable, ProtoContract(Name=@"data")]
        public class data : IExtensible
        {
        private int _rank;
        [ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = DataFormat.TwosComplement)]
        public int rank
        {
          get { return _rank; }
          set { _rank = value; }
        }
        /// <summary>
        /// cid is a long in TwosComplement format, so it is written as a plain varint. A negative
        /// value always takes ten bytes, because no zigzag encoding is applied.
        /// </summary>
        private long _cid;
        [ProtoMember(2, IsRequired = true, Name=@"cid", DataFormat = DataFormat.TwosComplement)]
        public long cid
        {
          get { return _cid; }
          set { _cid = value; }
        }
      
        /// <summary>
        /// name has no initializer, so it is null until assigned or read.
        /// </summary>
        private string _name;
      
        [ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
        public string name
        {
          get { return _name; }
          set { _name = value; }
        }
    
        private int _icon;
        [ProtoMember(4, IsRequired = true, Name=@"icon", DataFormat = DataFormat.TwosComplement)]
        public int icon
        {
          get { return _icon; }
          set { _icon = value; }
        }
        private int _score;
        [ProtoMember(5, IsRequired = true, Name=@"score", DataFormat = DataFormat.TwosComplement)]
        public int score
        {
          get { return _score; }
          set { _score = value; }
        }


        /// <summary>
        /// teamLv is optional: 0 is not written and an absent field reads back as 0, so a zero
        /// level and a missing one cannot be told apart.
        /// </summary>
        private int _teamLv;
        [ProtoMember(6, IsRequired = false, Name=@"teamLv", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int teamLv
        {
          get { return _teamLv; }
          set { _teamLv = value; }
        }
        private int _vipLv;
        [ProtoMember(7, IsRequired = false, Name=@"vipLv", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int vipLv
        {
          get { return _vipLv; }
          set { _vipLv = value; }
        }
        private long _guildID;
        [ProtoMember(8, IsRequired = false, Name=@"guildID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long guildID
        {
          get { return _guildID; }
          set { _guildID = value; }
        }
        /// <summary>
        /// The string.Empty initializer matches DefaultValue(""). An absent field therefore reads
        /// as an empty string, not null, and an empty guild name is never written.
        /// </summary>
        private string _guildName = string.Empty;
        [ProtoMember(9, IsRequired = false, Name=@"guildName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string guildName
        {
          get { return _guildName; }
          set { _guildName = value; }
        }
        private int _borderId;
        [ProtoMember(10, IsRequired = false, Name=@"borderId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int borderId
        {
          get { return _borderId; }
          set { _borderId = value; }
        }
        /// <summary>
        /// Holds wire fields that no property here maps, so re-serializing a received row keeps
        /// them. The store is created only when GetExtensionObject is called with createIfMissing
        /// true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      }
    }
}
