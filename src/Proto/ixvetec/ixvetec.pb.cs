/*
 * Defines protobuf-net message contracts, one class per namespace, each named data and
 * implementing IExtensible. They hold data and run no logic of their own: the serializer reads and
 * writes each property by its ProtoMember tag number. It leaves out optional members equal to
 * their DefaultValue, always writes members marked IsRequired, and fills get-only lists in place.
 * Several messages embed types from the core namespace, and those are encoded through their own
 * contracts as length-delimited sub-messages. The shared pattern across the classes is the
 * extensionObject field, which keeps tags a class does not declare so they survive a read followed
 * by a write.
 */
namespace ixvetec.S_QueryPlayerArenaInfo {
  #region Messages
  /// <summary>
  /// A flat record of thirteen optional members at tags 1 to 13, plus one repeated member at tag
  /// 14. Optional members holding zero or an empty string are dropped on the wire, so any subset of
  /// tags may arrive. For example, a message with cId = 5 and every other member at its default
  /// serializes only tag 1. The receiver then reads score and the rest back as 0 from their field
  /// initializers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Each backing field starts at the same value its DefaultValue attribute names, and the two
    /// must stay equal. The serializer omits a member that matches DefaultValue, and the reader
    /// then falls back to the initializer. If they differed, a value equal to DefaultValue would be
    /// sent as absent and would arrive as the initializer's value instead.
    /// </summary>
    private long _cId = default(long);
    private int _icon = default(int);
    /// <summary>
    /// _guildName starts as an empty string rather than null, so a reader that gets no tag 3 still
    /// holds a non-null string. That initial value matches DefaultValue("") on the property, so it
    /// is never written.
    /// </summary>
    private string _guildName = @"";
    private int _score = default(int);
    private int _ranking = default(int);
    private int _rowWin = default(int);
    private int _totalWin = default(int);
    /// <summary>
    /// _cdtime is a long in TwosComplement format, so it is written as a plain varint. A value of 0
    /// is omitted and small positive values take one or two bytes. Any negative value takes ten
    /// bytes, because its sign is carried through all 64 bits.
    /// </summary>
    private long _cdtime = default(long);
    private int _season = default(int);
    private int _todayFightCount = default(int);
    private int _todayResetFightCountTimes = default(int);
    private int _resetCDTimes = default(int);
    private int _remainRecoverTime = default(int);
    /// <summary>
    /// Readonly and created up front, so the property can never return null. The serializer adds
    /// decoded items to this existing list rather than replacing it. Deserializing into an instance
    /// that already holds two ids, from a payload carrying three, leaves five.
    /// </summary>
    private readonly global::System.Collections.Generic.List<long> _defendMembers = new global::System.Collections.Generic.List<long>();
    /// <summary>
    /// Stores tags this class does not declare, so re-serializing a decoded message keeps them. The
    /// field stays null until GetExtensionObject is called with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}
    
    /// <summary>
    /// Only tag numbers identify members on the wire; the Name strings do not. Renaming cId keeps
    /// the wire format. Changing the number 1 would make the two sides read each other's value as
    /// an undeclared tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cId {
      get { return _cId; }
      set { _cId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int icon {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// Strings are written length-prefixed as UTF-8. Assigning null makes the serializer skip tag
    /// 3, and the receiver then sees the empty-string initializer, not null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guildName {
      get { return _guildName; }
      set { _guildName = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int score {
      get { return _score; }
      set { _score = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ranking {
      get { return _ranking; }
      set { _ranking = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rowWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rowWin {
      get { return _rowWin; }
      set { _rowWin = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"totalWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalWin {
      get { return _totalWin; }
      set { _totalWin = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cdtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cdtime {
      get { return _cdtime; }
      set { _cdtime = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"season", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int season {
      get { return _season; }
      set { _season = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"todayFightCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int todayFightCount {
      get { return _todayFightCount; }
      set { _todayFightCount = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"todayResetFightCountTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int todayResetFightCountTimes {
      get { return _todayResetFightCountTimes; }
      set { _todayResetFightCountTimes = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"resetCDTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int resetCDTimes {
      get { return _resetCDTimes; }
      set { _resetCDTimes = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"remainRecoverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int remainRecoverTime {
      get { return _remainRecoverTime; }
      set { _remainRecoverTime = value; }
    }
    /// <summary>
    /// A repeated member with no IsPacked setting, so each long is written as its own tag-14 varint
    /// entry. An empty list writes nothing, and the reader leaves its list empty. Duplicate ids are
    /// kept, in the order they were added.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, Name=@"defendMembers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<long> defendMembers {
      // There is no setter, so callers change the contents with Add, Remove or Clear on the
      // returned list, and the serializer fills it the same way.
      get { return _defendMembers; }
    }
  
    /// <summary>
    /// An explicit interface implementation, reachable only through IExtensible.
    /// Extensible.GetExtensionObject returns the existing store if there is one. It creates one
    /// when the field is null and createIfMissing is true, and otherwise returns null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

namespace ixvetec.S_QueryRefreshAreanDefenderCount {
  #region Messages
  /// <summary>
  /// A single optional int at tag 1. A count of 0 produces an empty message body, and an empty body
  /// reads back as count 0, so zero and absent cannot be told apart.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private int _count = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int count {
      get { return _count; }
      set { _count = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

namespace ixvetec.S_QueryRemainWorldChatFreeTimes {
  #region Messages
  /// <summary>
  /// The same single-int layout as the previous message, with the member named times. Because it
  /// uses TwosComplement, a negative times such as -1 costs ten bytes on the wire instead of one.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private int _times = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int times {
      get { return _times; }
      set { _times = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

namespace ixvetec.S_QueryRequestInfo {
  #region Messages
  /// <summary>
  /// The only member is a repeated nested message. Each element is written as its own
  /// length-delimited tag-1 entry in list order, so the reader rebuilds the list in the same order.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Never null, because it is initialized here and has no setter. Elements are encoded through
    /// the contract of their own core type.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.GuildRequestInfo.data> _requests = new global::System.Collections.Generic.List<core.GuildRequestInfo.data>();
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}

    /// <summary>
    /// DataFormat.Default on a message-typed member means each element is length-prefixed. Packing
    /// does not apply, because it exists only for repeated scalar members.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"requests", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.GuildRequestInfo.data> requests {
      get { return _requests; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}

namespace ixvetec.S_QuerySpecialMoneyRefreshInfo {
  #region Messages
  /// <summary>
  /// The same shape as the message above: one repeated nested message at tag 1, under the same
  /// contract name. The bytes alone therefore do not say which of the two classes was sent, and the
  /// reader has to know its target type before decoding.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Never null. Decoded elements are appended to whatever the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.SpecialMoneyRefreshInfo.data> _list = new global::System.Collections.Generic.List<core.SpecialMoneyRefreshInfo.data>();
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}

    [global::ProtoBuf.ProtoMember(1, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.SpecialMoneyRefreshInfo.data> list {
      get { return _list; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}

namespace ixvetec.S_QueryStatueList {
  #region Messages
  /// <summary>
  /// Pairs an optional int at tag 1 with a repeated nested message at tag 2. When eStatueType is 0
  /// and the list is empty, the whole message serializes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private int _eStatueType = default(int);
    /// <summary>
    /// Filled in place through the getter below. Element order on the wire follows list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.DTStatueInfo.data> _vStatueList = new global::System.Collections.Generic.List<core.DTStatueInfo.data>();
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}

    /// <summary>
    /// 0 is omitted on the wire, so a reader cannot tell a sent 0 from a missing tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"eStatueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int eStatueType {
      get { return _eStatueType; }
      set { _eStatueType = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"vStatueList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.DTStatueInfo.data> vStatueList {
      get { return _vStatueList; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}

namespace ixvetec.S_QueryStatueNoteList {
  #region Messages
  /// <summary>
  /// Here the list moves to tag 3, with iSlot inserted at tag 2. The tags line up with the previous
  /// message only for eStatueType, so these two classes cannot decode each other's list.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private int _eStatueType = default(int);
    private int _iSlot = default(int);
    /// <summary>
    /// Never null. An empty list writes no tag-3 entries at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.DTStatueNote.data> _vNoteList = new global::System.Collections.Generic.List<core.DTStatueNote.data>();
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"eStatueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int eStatueType {
      get { return _eStatueType; }
      set { _eStatueType = value; }
    }
    /// <summary>
    /// iSlot defaults to 0, like eStatueType. A message that sets only iSlot = 4 writes just two
    /// bytes: key 0x10 for tag 2 and the value 0x04.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"iSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int iSlot {
      get { return _iSlot; }
      set { _iSlot = value; }
    }
    [global::ProtoBuf.ProtoMember(3, Name=@"vNoteList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.DTStatueNote.data> vNoteList {
      get { return _vNoteList; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

namespace ixvetec.S_QueryStoreRefreshInfo {
  #region Messages
  /// <summary>
  /// Two optional ints at tags 1 and 2. For example, storeType = 3 with currentRefreshTimes = 0
  /// writes only key 0x08 followed by 0x03, and the reader restores currentRefreshTimes to 0 from
  /// its initializer.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private int _storeType = default(int);
    private int _currentRefreshTimes = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"storeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int storeType {
      get { return _storeType; }
      set { _storeType = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"currentRefreshTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currentRefreshTimes {
      get { return _currentRefreshTimes; }
      set { _currentRefreshTimes = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

namespace ixvetec.S_QueryTeamEquipList {
  #region Messages
  /// <summary>
  /// A bool at tag 1, a long at tag 2 and a repeated nested message at tag 3. success = false is
  /// dropped like any default, so a reply with no cId and no items serializes to nothing, and the
  /// reader sees success as false from the initializer.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private bool _success = default(bool);
    private long _cId = default(long);
    private readonly global::System.Collections.Generic.List<core.EquipInfo.data> _lst = new global::System.Collections.Generic.List<core.EquipInfo.data>();
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}
    
    /// <summary>
    /// A bool is written as varint 1 when true. False equals DefaultValue and is left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool success {
      get { return _success; }
      set { _success = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cId {
      get { return _cId; }
      set { _cId = value; }
    }
    /// <summary>
    /// Each element is its own tag-3 length-delimited entry. Decoding into a reused instance
    /// appends to the existing items.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"lst", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.EquipInfo.data> lst {
      get { return _lst; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

namespace ixvetec.S_QueryTokensRefreshInfo {
  #region Messages
  /// <summary>
  /// Four optional ints at tags 1 to 4. Each is written only when non-zero, so the size of the
  /// message grows with the number of non-zero members.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private int _buyTimes = default(int);
    private int _nextRefeshTimeRemainSec = default(int);
    private int _fullActivityRemainTimeSec = default(int);
    private int _refreshInternalSec = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyTimes {
      get { return _buyTimes; }
      set { _buyTimes = value; }
    }
    /// <summary>
    /// For example, 300 is encoded as key 0x10 followed by the two varint bytes 0xAC 0x02. The low
    /// seven bits give 0x2C, which gets the continuation bit, and 300 &gt;&gt; 7 gives 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nextRefeshTimeRemainSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nextRefeshTimeRemainSec {
      get { return _nextRefeshTimeRemainSec; }
      set { _nextRefeshTimeRemainSec = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fullActivityRemainTimeSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fullActivityRemainTimeSec {
      get { return _fullActivityRemainTimeSec; }
      set { _fullActivityRemainTimeSec = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refreshInternalSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int refreshInternalSec {
      get { return _refreshInternalSec; }
      set { _refreshInternalSec = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

namespace ixvetec.S_QueryTreasureHuntRank {
  #region Messages
  /// <summary>
  /// ret is required, while ranks and myRank may be absent. A reply carrying only ret still writes
  /// tag 1, even when ret holds the enum's zero value.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// There is no initializer, so a new instance starts at the enum's zero value, whichever member
    /// that is.
    /// </summary>
    private core.ProtoEnum.GeneralErrorResult _ret;
    /// <summary>
    /// Never null. The element type is a nested huntRankPlayer type rather than a data class; it is
    /// encoded length-delimited like the other nested messages.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.TreasureHuntActivity.huntRankPlayer> _ranks = new global::System.Collections.Generic.List<core.TreasureHuntActivity.huntRankPlayer>();
    private int _myRank = default(int);
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}
    
    /// <summary>
    /// IsRequired makes the serializer write this member even when it equals the enum's default. It
    /// has no DefaultValue attribute because the member is never skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult ret {
      get { return _ret; }
      set { _ret = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"ranks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.TreasureHuntActivity.huntRankPlayer> ranks {
      get { return _ranks; }
    }
  
    /// <summary>
    /// myRank at 0 is omitted. The serializer writes members in tag order, and the reader accepts
    /// tags in any order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int myRank {
      get { return _myRank; }
      set { _myRank = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}

namespace ixvetec.S_QueryWorldBossInfo {
  #region Messages
  /// <summary>
  /// A single required nested message at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// No initializer, so it is null in a new instance until a caller or the deserializer assigns
    /// it.
    /// </summary>
    private core.WorldBossInfo.data _bossInfo;
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.WorldBossInfo.data bossInfo {
      get { return _bossInfo; }
      set { _bossInfo = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

namespace ixvetec.S_QuickenLevelUpGiftPanel {
  #region Messages
  /// <summary>
  /// Two required nested messages at tags 1 and 2, each encoded through its own core contract as a
  /// length-delimited entry.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Both _info and _award start null, because reference-typed members get no initializer here.
    /// </summary>
    private core.QLUActivityInfo.data _info;
    private core.QLUActivityAward.data _award;
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.QLUActivityInfo.data info {
      get { return _info; }
      set { _info = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.QLUActivityAward.data award {
      get { return _award; }
      set { _award = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

namespace ixvetec.S_QuickenLevelUpRankList {
  #region Messages
  /// <summary>
  /// Holds the same three kinds of member as S_QueryTreasureHuntRank.data, but with myRank at tag 2
  /// and the list at tag 3. Bytes from one class decoded as the other would put myRank and the rank
  /// entries into the wrong members.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private core.ProtoEnum.GeneralErrorResult _ret;
    private int _myRank = default(int);
    /// <summary>
    /// Never null. Elements are appended in wire order when decoding.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.QLUActivityRank.data> _rankList = new global::System.Collections.Generic.List<core.QLUActivityRank.data>();
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult ret {
      get { return _ret; }
      set { _ret = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int myRank {
      get { return _myRank; }
      set { _myRank = value; }
    }
    [global::ProtoBuf.ProtoMember(3, Name=@"rankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.QLUActivityRank.data> rankList {
      get { return _rankList; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  #endregion
  
}

namespace ixvetec.S_ReadArenaFightReview {
  #region Messages
  /// <summary>
  /// Three optional longs at tags 1 to 3, then a required nested message at tag 4 and a required
  /// enum at tag 5. With zero ids and times, only tags 4 and 5 appear on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private long _cId = default(long);
    private long _fightId = default(long);
    private long _saveTime = default(long);
    private core.FightReviewInfo.data _fightReview;
    /// <summary>
    /// No initializer, so it holds the enum's zero value until assigned. Because it is required,
    /// that value is still written.
    /// </summary>
    private core.ProtoEnum.GeneralErrorResult _result;
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cId {
      get { return _cId; }
      set { _cId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long fightId {
      get { return _fightId; }
      set { _fightId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"saveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long saveTime {
      get { return _saveTime; }
      set { _saveTime = value; }
    }
    /// <summary>
    /// Required and reference-typed, so it is null until assigned. It is written as a
    /// length-delimited sub-message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"fightReview", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.FightReviewInfo.data fightReview {
      get { return _fightReview; }
      set { _fightReview = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult result {
      get { return _result; }
      set { _result = value; }
    }
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

namespace ixvetec.S_ReadGloryArenaFightReview {
  #region Messages
  /// <summary>
  /// Carries fight-review members like the previous message, but every tag shifts: result moves to
  /// tag 1 with a different enum type, and serverid is inserted at tag 2. A cId of 7 from the
  /// previous class, decoded here, would land in result.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private core.ProtoEnum.WorldServerResult _result;
    /// <summary>
    /// serverid is an int, while cid, fightId and saveTime are longs. A negative int in
    /// TwosComplement still sign-extends to ten bytes.
    /// </summary>
    private int _serverid = default(int);
    private long _cid = default(long);
    private long _fightId = default(long);
    private long _saveTime = default(long);
    private core.FightReviewInfo.data _fightReview;
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}
    
    /// <summary>
    /// Required, so it is written on every serialization even at the enum's zero value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.WorldServerResult result {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int serverid {
      get { return _serverid; }
      set { _serverid = value; }
    }
    /// <summary>
    /// Note the lowercase cid here, against cId in the previous message. The Name strings differ,
    /// but only tag numbers matter on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cid {
      get { return _cid; }
      set { _cid = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long fightId {
      get { return _fightId; }
      set { _fightId = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"saveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long saveTime {
      get { return _saveTime; }
      set { _saveTime = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"fightReview", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.FightReviewInfo.data fightReview {
      get { return _fightReview; }
      set { _fightReview = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

namespace ixvetec.S_RebateStorePanel {
  #region Messages
  /// <summary>
  /// A single required nested message at tag 1, encoded through its own contract.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Null in a new instance until assigned.
    /// </summary>
    private core.RSActivityInfo.data _info;
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.RSActivityInfo.data info {
      get { return _info; }
      set { _info = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

namespace ixvetec.S_ReceiveAllFriendGift {
  #region Messages
  /// <summary>
  /// A bool at tag 1 and a long at tag 2, both optional. A false success with receiveActivity 0
  /// serializes to an empty body.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private bool _success = default(bool);
    private long _receiveActivity = default(long);
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool success {
      get { return _success; }
      set { _success = value; }
    }
    /// <summary>
    /// A long varint: 0 is omitted, and a negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"receiveActivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long receiveActivity {
      get { return _receiveActivity; }
      set { _receiveActivity = value; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

namespace ixvetec.S_ReceiveBossLevelRewards {
  #region Messages
  /// <summary>
  /// The same bool-then-long start as the previous message, plus a repeated nested message at tag
  /// 3. Each prize is a separate length-delimited tag-3 entry.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    private bool _success = default(bool);
    private long _sId = default(long);
    /// <summary>
    /// Never null. Decoding into an instance that already holds prizes appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.FightPrize.data> _prizeList = new global::System.Collections.Generic.List<core.FightPrize.data>();
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool success {
      get { return _success; }
      set { _success = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long sId {
      get { return _sId; }
      set { _sId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.FightPrize.data> prizeList {
      get { return _prizeList; }
    }
  
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}

namespace ixvetec.S_ReceiveDailyReward {
  #region Messages
  /// <summary>
  /// A required enum at tag 1 followed by a repeated int at tag 2. rslt is always written, so even
  /// a reply with no ids has a non-empty body.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// No initializer, so it starts at the enum's zero value.
    /// </summary>
    private core.ProtoEnum.RichRiskResult _rslt;
    private readonly global::System.Collections.Generic.List<int> _idList = new global::System.Collections.Generic.List<int>();
    private global::ProtoBuf.IExtension extensionObject;
    public data() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rslt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.RichRiskResult rslt {
      get { return _rslt; }
      set { _rslt = value; }
    }
    /// <summary>
    /// An unpacked repeated int, so each id costs its own key byte plus its varint. For example,
    /// ids 1, 2 and 3 take six bytes. Duplicates and order are kept as given.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"idList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> idList {
      // No setter, so the list is filled in place by callers and by the serializer.
      get { return _idList; }
    }
  
    /// <summary>
    /// Reached only through IExtensible. It returns the unknown-field store, creating it only when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  #endregion
  
}
