/*
 * Defines protobuf-net message contracts, each a class named data inside its own namespace, so
 * callers tell them apart only by namespace. The serializer maps members to the wire by the
 * ProtoMember tag numbers, not by property names. Scalar members sit in private backing fields
 * behind get/set properties. Repeated members are read-only lists that the serializer fills in
 * place. Each class implements IExtensible and keeps an extension object, so fields with tags the
 * class does not declare are kept and can be written back. The classes hold no logic and share no
 * state, and an instance is filled either by deserializing or by the caller before serializing.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ixvetec;
using core;

#pragma warning disable 414, 1591
namespace ixvetec
{
  namespace S_GetCardTeam
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Scalar backing fields start at their type defaults, so until it is set or read, _ret holds
      /// the enum's underlying value 0 and _teamType holds 0.
      /// </summary>
      private core.ProtoEnum.GeneralErrorResult _ret;
      private int _teamType;
      /// <summary>
      /// Each list is created once and can never be replaced, because its property has no setter.
      /// Deserializing adds elements to the existing list, so reading into an instance that already
      /// holds items appends to them rather than replacing them.
      /// </summary>
      private readonly global::System.Collections.Generic.List<long> _battleCards = new global::System.Collections.Generic.List<long>();
      private readonly global::System.Collections.Generic.List<long> _reserveCards = new global::System.Collections.Generic.List<long>();
      private readonly global::System.Collections.Generic.List<core.CheerCard.data> _cheerCards = new global::System.Collections.Generic.List<core.CheerCard.data>();
      private readonly global::System.Collections.Generic.List<core.TowerDefenceCard.data> _tdCards = new global::System.Collections.Generic.List<core.TowerDefenceCard.data>();
      private readonly global::System.Collections.Generic.List<core.CheerCard.data> _reservePos = new global::System.Collections.Generic.List<core.CheerCard.data>();
      /// <summary>
      /// This member is required, so it is written on every serialize even when its underlying
      /// value is 0. The optional members below are skipped when they hold their default.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public core.ProtoEnum.GeneralErrorResult ret
      {
        get { return _ret; }
        set { _ret = value; }
      }
      /// <summary>
      /// This member is optional with DefaultValue 0, so a teamType of 0 is not written. A reader
      /// that finds it absent leaves 0, so the receiver cannot tell 0 from missing.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"teamType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int teamType
      {
        get { return _teamType; }
        set { _teamType = value; }
      }
      /// <summary>
      /// Repeated longs are written as plain varints under tag 3, one tagged entry per element, in
      /// list order. A negative value takes ten bytes, and an empty list writes nothing.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, Name=@"battleCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<long> battleCards
      {
        get { return _battleCards; }
      }
      
      /// <summary>
      /// battleCards and reserveCards share one element type and differ only by tag, 3 or 4, so
      /// swapping these tag numbers would swap the two lists on the receiver.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, Name=@"reserveCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<long> reserveCards
      {
        get { return _reserveCards; }
      }
      
      /// <summary>
      /// Each CheerCard.data element is written as a length-prefixed sub-message under tag 5, and
      /// its inner layout comes from that type's own contract.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, Name=@"cheerCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<core.CheerCard.data> cheerCards
      {
        get { return _cheerCards; }
      }
      
      [global::ProtoBuf.ProtoMember(6, Name=@"tdCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<core.TowerDefenceCard.data> tdCards
      {
        get { return _tdCards; }
      }
      
      /// <summary>
      /// This list has the same element type as cheerCards but uses tag 7, so the two lists are
      /// kept apart only by their tag numbers.
      /// </summary>
      [global::ProtoBuf.ProtoMember(7, Name=@"reservePos", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<core.CheerCard.data> reservePos
      {
        get { return _reservePos; }
      }

      /// <summary>
      /// This field stores fields whose tags the class does not declare. It stays null until
      /// something asks for it with createIfMissing set to true.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// This is an explicit interface implementation, so it is reachable only through an
      /// IExtensible reference. Extensible.GetExtensionObject creates the store in the ref field
      /// when createIfMissing is true; otherwise it returns the current value, which may be null.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GetCommissionInfo
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// _res has no initializer, so it starts false. Because of DefaultValue(false), a false value
      /// is never written, and an absent field reads back as false.
      /// </summary>
      private bool _res;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool res
      {
        get { return _res; }
        set { _res = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GetDynamicKey
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// The strings start as string.Empty rather than null, which matches DefaultValue(""). An
      /// empty key is therefore skipped on write, and a missing one reads back as empty, not null.
      /// </summary>
      private string _dynamicKey = string.Empty;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dynamicKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string dynamicKey
      {
        get { return _dynamicKey; }
        set { _dynamicKey = value; }
      }
      /// <summary>
      /// The bool members use DataFormat.Default, which writes a one-byte varint holding 1 for
      /// true. false equals the declared default, so it is not written at all.
      /// </summary>
      private bool _needSign = default(bool);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"needSign", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool needSign
      {
        get { return _needSign; }
        set { _needSign = value; }
      }
      /// <summary>
      /// Only the tag fixes where a member goes on the wire, so reordering these members in the
      /// class changes nothing. Renumbering tag 3 would break readers that still expect the old
      /// number.
      /// </summary>
      private string _dynamicCheckKey = string.Empty;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dynamicCheckKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string dynamicCheckKey
      {
        get { return _dynamicCheckKey; }
        set { _dynamicCheckKey = value; }
      }
      private bool _needCheatCheck = default(bool);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"needCheatCheck", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool needCheatCheck
      {
        get { return _needCheatCheck; }
        set { _needCheatCheck = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GetGemInfo
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// gems is the only member. An instance with no gems therefore serializes to zero bytes,
      /// apart from any stored extension fields.
      /// </summary>
      private readonly global::System.Collections.Generic.List<core.GemInfo.data> _gems = new global::System.Collections.Generic.List<core.GemInfo.data>();
      [global::ProtoBuf.ProtoMember(1, Name=@"gems", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<core.GemInfo.data> gems
      {
        get { return _gems; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GetGloryArenaInfo
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// These ints use TwosComplement, so each one is a plain varint. A value of 1 takes one byte,
      /// while a negative value takes ten.
      /// </summary>
      private core.ProtoEnum.GloryArenaStatus _status;
      private int _switchtime;
      private int _investtime;
      private int _openLevel;
      private int _arenaType;
      /// <summary>
      /// status is the only required member here. It is always written, so a receiver sees it even
      /// when its underlying value is 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public core.ProtoEnum.GloryArenaStatus status
      {
        get { return _status; }
        set { _status = value; }
      }
      /// <summary>
      /// switchtime, investtime, openLevel and arenaType are all optional with default 0. A 0 is
      /// never sent, and the receiver sees it the same way as an absent field.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"switchtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int switchtime
      {
        get { return _switchtime; }
        set { _switchtime = value; }
      }
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"investtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int investtime
      {
        get { return _investtime; }
        set { _investtime = value; }
      }
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"openLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int openLevel
      {
        get { return _openLevel; }
        set { _openLevel = value; }
      }
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"arenaType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int arenaType
      {
        get { return _arenaType; }
        set { _arenaType = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GetGloryArenaPlayerInfo
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// This message has twelve scalar members and one list, and only result is required. A new
      /// instance with every other value left at 0 writes just tag 1, and every other int reads
      /// back as 0.
      /// </summary>
      private core.ProtoEnum.WorldServerResult _result;
      private int _rank;
      private int _fightTimes;
      private int _buyFightTimes;
      private int _fightRecoverTime;
      private int _curRankRewards;
      private int _totalRankRewards;
      private int _fightCD;
      private int _resetCDtimes;
      /// <summary>
      /// _defenders is declared among the int fields but is serialized under tag 10. Where a field
      /// sits in the class has no effect on the wire.
      /// </summary>
      private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _defenders = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
      private int _winTimes;
      private int _lossTimes;
      private int _drawTimes;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public core.ProtoEnum.WorldServerResult result
      {
        get { return _result; }
        set { _result = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int rank
      {
        get { return _rank; }
        set { _rank = value; }
      }
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int fightTimes
      {
        get { return _fightTimes; }
        set { _fightTimes = value; }
      }
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buyFightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int buyFightTimes
      {
        get { return _buyFightTimes; }
        set { _buyFightTimes = value; }
      }
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fightRecoverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int fightRecoverTime
      {
        get { return _fightRecoverTime; }
        set { _fightRecoverTime = value; }
      }
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"curRankRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int curRankRewards
      {
        get { return _curRankRewards; }
        set { _curRankRewards = value; }
      }
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"totalRankRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int totalRankRewards
      {
        get { return _totalRankRewards; }
        set { _totalRankRewards = value; }
      }
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fightCD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int fightCD
      {
        get { return _fightCD; }
        set { _fightCD = value; }
      }
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"resetCDtimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int resetCDtimes
      {
        get { return _resetCDtimes; }
        set { _resetCDtimes = value; }
      }
      
      /// <summary>
      /// Tags 1 through 13 are all used with no gaps. A new member must take a number outside that
      /// range to avoid clashing with an existing one.
      /// </summary>
      [global::ProtoBuf.ProtoMember(10, Name=@"defenders", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<core.PlayerRankInfo.data> defenders
      {
        get { return _defenders; }
      }
      /// <summary>
      /// winTimes, lossTimes and drawTimes follow the defenders list at tags 11 to 13. Each one is
      /// skipped when it is 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"winTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int winTimes
      {
        get { return _winTimes; }
        set { _winTimes = value; }
      }
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lossTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int lossTimes
      {
        get { return _lossTimes; }
        set { _lossTimes = value; }
      }
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"drawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int drawTimes
      {
        get { return _drawTimes; }
        set { _drawTimes = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GetGloryArenaRankRewards
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// totalRankRewards uses tag 2 here but tag 7 in S_GetGloryArenaPlayerInfo.data. Each
      /// contract numbers its members on its own, so a shared name does not imply a shared tag.
      /// </summary>
      private core.ProtoEnum.WorldServerResult _result;
      private int _totalRankRewards;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public core.ProtoEnum.WorldServerResult result
      {
        get { return _result; }
        set { _result = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"totalRankRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int totalRankRewards
      {
        get { return _totalRankRewards; }
        set { _totalRankRewards = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GetLatestChatMsg
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {

      /// <summary>
      /// With no declared members, an instance writes nothing beyond any stored extension fields.
      /// Reading any payload into it puts every field it contains into the extension store.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GetRankStateList
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// stateList is the only member, written as one length-prefixed RankSystemState.data entry
      /// per element under tag 1.
      /// </summary>
      private readonly global::System.Collections.Generic.List<core.RankSystemState.data> _stateList = new global::System.Collections.Generic.List<core.RankSystemState.data>();
      [global::ProtoBuf.ProtoMember(1, Name=@"stateList", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<core.RankSystemState.data> stateList
      {
        get { return _stateList; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GetRankSystemInfo
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// ret and type are both required, so both are always written. rank, value, startTime and
      /// endTime default to 0 and are skipped when they are 0.
      /// </summary>
      private core.ProtoEnum.RankSystemResult _ret;
      private core.ProtoEnum.RankSystemType _type;
      private int _rank;
      /// <summary>
      /// _value is a long, so it can carry numbers beyond int range. For example, 3000000000 fits
      /// here, while it would overflow the int fields around it.
      /// </summary>
      private long _value;
      private int _startTime;
      private int _endTime;
      /// <summary>
      /// rankList and playerList hold different element types under tags 7 and 8. Either one may be
      /// empty, and an empty list adds nothing to the output.
      /// </summary>
      private readonly global::System.Collections.Generic.List<core.GuildRankInfo.data> _rankList = new global::System.Collections.Generic.List<core.GuildRankInfo.data>();
      private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _playerList = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public core.ProtoEnum.RankSystemResult ret
      {
        get { return _ret; }
        set { _ret = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public core.ProtoEnum.RankSystemType type
      {
        get { return _type; }
        set { _type = value; }
      }
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int rank
      {
        get { return _rank; }
        set { _rank = value; }
      }
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long value
      {
        get { return _value; }
        // Inside the setter, value is the accessor's implicit parameter, not this property, so
        // this line stores the incoming number in _value.
        set { _value = value; }
      }
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int startTime
      {
        get { return _startTime; }
        set { _startTime = value; }
      }
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int endTime
      {
        get { return _endTime; }
        set { _endTime = value; }
      }
      [global::ProtoBuf.ProtoMember(7, Name=@"rankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<core.GuildRankInfo.data> rankList
      {
        get { return _rankList; }
      }
      [global::ProtoBuf.ProtoMember(8, Name=@"playerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<core.PlayerRankInfo.data> playerList
      {
        get { return _playerList; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GetRewardByOneKey
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// _result is required, so it is always sent, while _damages may be empty. A reply with a
      /// result and no damages is still a valid message.
      /// </summary>
      private core.ProtoEnum.GeneralErrorResult _result;
      private readonly global::System.Collections.Generic.List<int> _damages = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public core.ProtoEnum.GeneralErrorResult result
      {
        get { return _result; }
        set { _result = value; }
      }
      /// <summary>
      /// Each damage is written as its own tagged varint under tag 2, in list order. For example, a
      /// list of 10, 20 and 30 becomes three entries that the receiver rebuilds in the same order.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, Name=@"damages", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> damages
      {
        get { return _damages; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GetSignetInfo
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// signetRefid is the only member, a repeated int list under tag 1. An empty list makes the
      /// whole message empty.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _signetRefid = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(1, Name=@"signetRefid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> signetRefid
      {
        get { return _signetRefid; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GetTJArenaDefenders
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// ret is required and defenders is a list of length-prefixed TJArenaDefender.data
      /// sub-messages under tag 2, which may be empty.
      /// </summary>
      private core.ProtoEnum.GeneralErrorResult _ret;
      private readonly global::System.Collections.Generic.List<core.TJArenaDefender.data> _defenders = new global::System.Collections.Generic.List<core.TJArenaDefender.data>();
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public core.ProtoEnum.GeneralErrorResult ret
      {
        get { return _ret; }
        set { _ret = value; }
      }
      [global::ProtoBuf.ProtoMember(2, Name=@"defenders", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<core.TJArenaDefender.data> defenders
      {
        get { return _defenders; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GetTimeLimitStore
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// goodsList holds TimeLimitGoods.data entries, each written as a length-prefixed sub-message
      /// under tag 1.
      /// </summary>
      private readonly global::System.Collections.Generic.List<core.TimeLimitGoods.data> _goodsList = new global::System.Collections.Generic.List<core.TimeLimitGoods.data>();
      [global::ProtoBuf.ProtoMember(1, Name=@"goodsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<core.TimeLimitGoods.data> goodsList
      {
        get { return _goodsList; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GetWorldBossReward
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// result is required and damage is optional, so a damage of 0 is dropped on write and a
      /// reader sees 0 either way.
      /// </summary>
      private core.ProtoEnum.GeneralErrorResult _result;
      private int _damage;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public core.ProtoEnum.GeneralErrorResult result
      {
        get { return _result; }
        set { _result = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int damage
      {
        get { return _damage; }
        set { _damage = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GiftExchange
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// ret uses the SettingResult enum rather than GeneralErrorResult. The wire holds only the
      /// number, and the enum type decides which name that number maps to on each side.
      /// </summary>
      private core.ProtoEnum.SettingResult _ret;
      /// <summary>
      /// _serialNum starts as an empty string that matches its DefaultValue, so an unset serial
      /// number is not written.
      /// </summary>
      private string _serialNum = string.Empty;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public core.ProtoEnum.SettingResult ret
      {
        get { return _ret; }
        set { _ret = value; }
      }
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string serialNum
      {
        get { return _serialNum; }
        set { _serialNum = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GiveFriendshipTo
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// _success starts false and is skipped when false. _cids is a repeated long list under tag 2
      /// that may be empty.
      /// </summary>
      private bool _success;
      private readonly global::System.Collections.Generic.List<long> _cids = new global::System.Collections.Generic.List<long>();
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool success
      {
        get { return _success; }
        set { _success = value; }
      }
      [global::ProtoBuf.ProtoMember(2, Name=@"cids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<long> cids
      {
        get { return _cids; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GivePrize
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// _sId is initialized to default(long), which is 0, the same value it would have without an
      /// initializer, so an unset sId is not written.
      /// </summary>
      private long _sId = default(long);
      private readonly global::System.Collections.Generic.List<int> _prizeRefIds = new global::System.Collections.Generic.List<int>();
      private core.ProtoEnum.GivePrizeType _giveType;
      private core.ProtoEnum.GeneralErrorResult _res;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long sId
      {
        get { return _sId; }
        set { _sId = value; }
      }
      /// <summary>
      /// prizeRefIds writes one varint per id under tag 2, in list order.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, Name=@"prizeRefIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> prizeRefIds
      {
        get { return _prizeRefIds; }
      }
      /// <summary>
      /// giveType and res are required even though they follow the optional sId and the list.
      /// Whether a member is required is set per member, not by its position.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"giveType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public core.ProtoEnum.GivePrizeType giveType
      {
        get { return _giveType; }
        set { _giveType = value; }
      }
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public core.ProtoEnum.GeneralErrorResult res
      {
        get { return _res; }
        set { _res = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GiveTJAreanWinCountPrize
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// prizeList holds FightPrize.data entries written as length-prefixed sub-messages under tag
      /// 1, and it is empty until filled.
      /// </summary>
      private readonly global::System.Collections.Generic.List<core.FightPrize.data> _prizeList = new global::System.Collections.Generic.List<core.FightPrize.data>();
      [global::ProtoBuf.ProtoMember(1, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<core.FightPrize.data> prizeList
      {
        get { return _prizeList; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
  namespace S_GiveUpTJArenaFight
  {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
      private core.ProtoEnum.GeneralErrorResult _ret;
      /// <summary>
      /// ret is the only member and it is required. A newly built instance still writes tag 1 with
      /// value 0, so this message is never empty.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public core.ProtoEnum.GeneralErrorResult ret
      {
        get { return _ret; }
        set { _ret = value; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
  }
  
}

#pragma warning restore 414, 1591
