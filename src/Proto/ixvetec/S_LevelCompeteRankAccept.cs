/*
 * Declares protobuf-net message contracts, one class named data per namespace, each holding the
 * fields of a single message and an extension slot for fields it does not declare. Reading a
 * message creates a data instance, then sets each member it finds by tag number. Writing emits
 * members in tag order, so the tag numbers fix the wire format, not the declaration order or
 * property names. Optional scalar members equal to their DefaultValue are left out of the output,
 * required enum members are written even at zero, and list members are read-only and filled by
 * appending. The classes share no state and need no call order beyond filling a message before
 * writing it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_LevelCompeteRankAccept {
  /// <summary>
  /// Contract for the S_LevelCompeteRankAccept message. The contract Name data is shared by every
  /// class here and never reaches the wire, so the bytes alone do not say which of these classes
  /// they belong to; the caller picks the type when it deserializes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Reading a message creates the instance through this parameterless constructor and then sets
    /// each member found on the wire, so a member missing from the input keeps its initial value.
    /// </summary>
    public data() {}
    
    private bool _success;
    /// <summary>
    /// Tag 1 with IsRequired false and DefaultValue false means a false value is not written at
    /// all. A reader that finds no tag 1 keeps false, so false and absent look the same to the
    /// receiver.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool success {
      get { return _success; }
      set { _success = value; }
    }
    private int _refid;
    /// <summary>
    /// TwosComplement writes refid as a plain varint: 5 takes one byte after the tag, but -1 is
    /// sign-extended to 64 bits and takes ten bytes. Zero matches the DefaultValue and is skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"refid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int refid {
      get { return _refid; }
      set { _refid = value; }
    }
    private int _itemID;
    /// <summary>
    /// Tag 3 identifies itemID on the wire. Renumbering it, or reusing 1 or 2, would make peers on
    /// either side of the change read each other's values into the wrong property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemID {
      get { return _itemID; }
      set { _itemID = value; }
    }
    /// <summary>
    /// Holds the tags this class does not declare, so fields from a peer with a wider contract
    /// survive a read and are written back out; it stays null until something asks for it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible member. Extensible.GetExtensionObject returns the stored object and,
    /// only when createIfMissing is true, first creates one and stores it through the ref field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LevelGiftIcon_Refresh {
  /// <summary>
  /// Contract for S_LevelGiftIcon_Refresh: a required ist value followed by two optional level
  /// numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    private core.ProtoEnum.IconShowType _ist;
    /// <summary>
    /// IsRequired true and no DefaultValue, so ist is written on every serialize even when it holds
    /// the enum's zero value, unlike the optional ints that follow.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.IconShowType ist {
      get { return _ist; }
      set { _ist = value; }
    }
    private int _curLevel;
    /// <summary>
    /// A curLevel of 0 is not written, so the receiver reads 0 whether the sender set 0 or never
    /// touched the property; the same holds for nextLevel under tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int curLevel {
      get { return _curLevel; }
      set { _curLevel = value; }
    }
    private int _nextLevel;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nextLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nextLevel {
      get { return _nextLevel; }
      set { _nextLevel = value; }
    }
    /// <summary>
    /// Same extension slot as in every class here, lazily created by GetExtensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LevelGift_Fetch {
  /// <summary>
  /// Contract for S_LevelGift_Fetch: a required ret result plus optional level and newStatus ints.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    private core.ProtoEnum.LevelGiftResult _ret;
    /// <summary>
    /// Required like ist above: ret goes out on every write, so a receiver always gets an explicit
    /// result value even when it is the enum's zero member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.LevelGiftResult ret {
      get { return _ret; }
      set { _ret = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    private int _newStatus;
    /// <summary>
    /// newStatus is a plain int with no meaning fixed by this contract; only 0 is omitted on write,
    /// and negative values take ten bytes as varints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int newStatus {
      get { return _newStatus; }
      set { _newStatus = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LevelGift_Panel {
  /// <summary>
  /// Contract for S_LevelGift_Panel: a required ret result and a list of core.LevelGift.data
  /// entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    private core.ProtoEnum.LevelGiftResult _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.LevelGiftResult ret {
      get { return _ret; }
      set { _ret = value; }
    }
    /// <summary>
    /// The list is created with the object and only has a getter, so it is never null. A reader
    /// fills it by calling Add, so deserializing into an instance that already holds entries
    /// appends to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.LevelGift.data> _lst = new global::System.Collections.Generic.List<core.LevelGift.data>();
    /// <summary>
    /// Repeated tag 2: an empty list writes nothing, and each element goes out as its own
    /// length-prefixed core.LevelGift.data message under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"lst", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.LevelGift.data> lst {
      get { return _lst; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LevelProgressList {
  /// <summary>
  /// Contract for S_LevelProgressList, whose only content is a list of core.LevelInfo.data entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    /// <summary>
    /// Elements are written and read in list order, so the order a sender adds entries is the order
    /// the receiver gets them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.LevelInfo.data> _infos = new global::System.Collections.Generic.List<core.LevelInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.LevelInfo.data> infos {
      get { return _infos; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LevelProgressUpdate {
  /// <summary>
  /// Contract for S_LevelProgressUpdate, carrying a single nested core.LevelInfo.data message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    /// <summary>
    /// Starts null; a reader that finds tag 1 assigns a core.LevelInfo.data built from the nested
    /// bytes.
    /// </summary>
    private core.LevelInfo.data _info;
    /// <summary>
    /// Marked required and given no DefaultValue, so nothing suppresses tag 1 on write the way a
    /// zero int is suppressed elsewhere.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.LevelInfo.data info {
      get { return _info; }
      set { _info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LevelTowerActivityInfo {
  /// <summary>
  /// Contract for S_LevelTowerActivityInfo: one required nested info message plus two independent
  /// lists under tags 2 and 3 with different element types.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    private core.LTActivityInfo.data _info;
    /// <summary>
    /// The nested info is written as one length-prefixed message under tag 1, ahead of both lists.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.LTActivityInfo.data info {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// rewards and rankRewards are separate repeated fields, so a reader routes each element by its
    /// tag and the two lists never mix even when either is empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.LTReward.data> _rewards = new global::System.Collections.Generic.List<core.LTReward.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.LTReward.data> rewards {
      get { return _rewards; }
    }
  
    /// <summary>
    /// Read-only like rewards: created with the object, never null, appended to when reading.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.FGActivityAward.data> _rankRewards = new global::System.Collections.Generic.List<core.FGActivityAward.data>();
    [global::ProtoBuf.ProtoMember(3, Name=@"rankRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.FGActivityAward.data> rankRewards {
      get { return _rankRewards; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LoadAchieveList {
  /// <summary>
  /// Contract for S_LoadAchieveList, a single repeated field of core.AchieveInfo.data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    /// <summary>
    /// An empty achieveList produces a zero-length message body for this class.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.AchieveInfo.data> _achieveList = new global::System.Collections.Generic.List<core.AchieveInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"achieveList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.AchieveInfo.data> achieveList {
      get { return _achieveList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LoadAchievePrizeList {
  /// <summary>
  /// Contract for S_LoadAchievePrizeList, a single repeated field of core.AchievementPrize.data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    /// <summary>
    /// Filled by Add during reads, so reusing an instance across reads accumulates prizes from
    /// every read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.AchievementPrize.data> _achievePrizeList = new global::System.Collections.Generic.List<core.AchievementPrize.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"achievePrizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.AchievementPrize.data> achievePrizeList {
      get { return _achievePrizeList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LoadAchievePrizeLogList {
  /// <summary>
  /// Contract for S_LoadAchievePrizeLogList, a single repeated field of
  /// core.AchievementPrizeLog.data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    /// <summary>
    /// Same read-only list shape as the classes above; entries keep the order they arrived in.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.AchievementPrizeLog.data> _achievePrizeLogList = new global::System.Collections.Generic.List<core.AchievementPrizeLog.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"achievePrizeLogList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.AchievementPrizeLog.data> achievePrizeLogList {
      get { return _achievePrizeLogList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LoadActiveCode {
  /// <summary>
  /// Contract for S_LoadActiveCode: an optional success flag and an optional activeCode string.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    private bool _success;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool success {
      get { return _success; }
      set { _success = value; }
    }
    /// <summary>
    /// Initialised to the same value as its DefaultValue, so a message without tag 2 leaves a
    /// non-null string rather than null.
    /// </summary>
    private string _activeCode = "";
    /// <summary>
    /// A value equal to the DefaultValue is skipped on write; any other string goes out
    /// length-prefixed as UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activeCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string activeCode {
      get { return _activeCode; }
      set { _activeCode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LoadCardManual {
  /// <summary>
  /// Contract for S_LoadCardManual, holding a list of int ids.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    /// <summary>
    /// Not packed, so each id is written with its own tag. Ids 7, 8 and 9 take three one-byte keys
    /// plus three one-byte varints, six bytes in all, while each negative id would take ten bytes
    /// for the value.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _cardIdList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"cardIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> cardIdList {
      get { return _cardIdList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LoadClientGuide {
  /// <summary>
  /// Contract for S_LoadClientGuide: an optional groupId and two optional strings.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    private int _groupId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int groupId {
      get { return _groupId; }
      set { _groupId = value; }
    }
    /// <summary>
    /// This contract treats finishList as one opaque string; any structure inside it is left to the
    /// code that reads it.
    /// </summary>
    private string _finishList = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"finishList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string finishList {
      get { return _finishList; }
      set { _finishList = value; }
    }
    /// <summary>
    /// Same handling as finishList but under tag 3; an unset value stays at its initial value and
    /// is not written.
    /// </summary>
    private string _triggerList = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"triggerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string triggerList {
      get { return _triggerList; }
      set { _triggerList = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LoadEquipeManual {
  /// <summary>
  /// Contract for S_LoadEquipeManual, holding a list of int ids under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    /// <summary>
    /// Unpacked repeated ints, as in S_LoadCardManual: one key plus one varint per id, in list
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _equipeIDList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"equipeIDList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> equipeIDList {
      get { return _equipeIDList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LoadMailList {
  /// <summary>
  /// Contract for S_LoadMailList: a list of mail entries under tag 1 and a success flag under tag
  /// 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    private readonly global::System.Collections.Generic.List<core.MailInfo.data> _mailList = new global::System.Collections.Generic.List<core.MailInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"mailList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.MailInfo.data> mailList {
      get { return _mailList; }
    }
  
    private bool _success;
    /// <summary>
    /// A false success is not written, so a reply carrying only mail entries reads back with
    /// success false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool success {
      get { return _success; }
      set { _success = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LoadRecentChatRecords {
  /// <summary>
  /// Contract for S_LoadRecentChatRecords, a single repeated field of core.ChatInfo.data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    /// <summary>
    /// Read-only list filled by appending; the receiver sees records in the order the sender added
    /// them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.ChatInfo.data> _chatInfoList = new global::System.Collections.Generic.List<core.ChatInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"chatInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.ChatInfo.data> chatInfoList {
      get { return _chatInfoList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LoadSacrificeList {
  /// <summary>
  /// Contract for S_LoadSacrificeList, a single repeated field named res of
  /// core.SacrificeInfo.data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    /// <summary>
    /// Never null; an empty res writes nothing, and a reader that finds no tag 1 leaves it empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.SacrificeInfo.data> _res = new global::System.Collections.Generic.List<core.SacrificeInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.SacrificeInfo.data> res {
      get { return _res; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LoadSignInInfo {
  /// <summary>
  /// Contract for S_LoadSignInInfo: four optional ints and a list of core.SignInPrize.data items.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    private int _signInCount;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"signInCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int signInCount {
      get { return _signInCount; }
      set { _signInCount = value; }
    }
    /// <summary>
    /// Held as an int rather than a bool, so any value survives the round trip; only 0 is omitted
    /// on write. The same applies to isCardPickedUp and isSignIned.
    /// </summary>
    private int _isVipRewardPickedUp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isVipRewardPickedUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isVipRewardPickedUp {
      get { return _isVipRewardPickedUp; }
      set { _isVipRewardPickedUp = value; }
    }
    private int _isCardPickedUp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isCardPickedUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isCardPickedUp {
      get { return _isCardPickedUp; }
      set { _isCardPickedUp = value; }
    }
    /// <summary>
    /// items is declared before isSignIned but carries tag 5 against tag 4. Output follows tag
    /// number, so isSignIned is written before the items, and the declaration order has no effect
    /// on the bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.SignInPrize.data> _items = new global::System.Collections.Generic.List<core.SignInPrize.data>();
    [global::ProtoBuf.ProtoMember(5, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.SignInPrize.data> items {
      get { return _items; }
    }
  
    private int _isSignIned;
    /// <summary>
    /// Tag 4 is the gap between isCardPickedUp and items; a new member here needs a number other
    /// than 1 to 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isSignIned", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int isSignIned {
      get { return _isSignIned; }
      set { _isSignIned = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LoadTaskList {
  /// <summary>
  /// Contract for S_LoadTaskList, a single repeated field of core.TaskInfo.data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    private readonly global::System.Collections.Generic.List<core.TaskInfo.data> _taskList = new global::System.Collections.Generic.List<core.TaskInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"taskList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.TaskInfo.data> taskList {
      get { return _taskList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LoginPrize {
  /// <summary>
  /// Contract for S_LoginPrize, a single repeated field of core.LoginPrizeInfo.data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    private readonly global::System.Collections.Generic.List<core.LoginPrizeInfo.data> _loginPrizes = new global::System.Collections.Generic.List<core.LoginPrizeInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"loginPrizes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.LoginPrizeInfo.data> loginPrizes {
      get { return _loginPrizes; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_Logout {
  /// <summary>
  /// S_Logout declares no fields, so it writes zero bytes of its own; only unknown fields kept in
  /// its extension slot would be written back.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LowGloryArena_BeginFight {
  /// <summary>
  /// Contract for S_LowGloryArena_BeginFight: a required result followed by optional ids and
  /// counters.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    private core.ProtoEnum.WorldServerResult _result;
    /// <summary>
    /// Required, so result is present in every written message even when the other five members are
    /// all zero and omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.WorldServerResult result {
      get { return _result; }
      set { _result = value; }
    }
    private int _defenderSid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"defenderSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int defenderSid {
      get { return _defenderSid; }
      set { _defenderSid = value; }
    }
    /// <summary>
    /// defenderCid is a long while defenderSid is an int; a value up to 127 still takes one varint
    /// byte, and the full long range needs up to ten.
    /// </summary>
    private long _defenderCid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"defenderCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long defenderCid {
      get { return _defenderCid; }
      set { _defenderCid = value; }
    }
    private long _fightId;
    /// <summary>
    /// fightId, fightCount and cdtime are optional longs; each 0 is left out, so a reply where all
    /// three are 0 carries only tags 1 to 3 at most.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long fightId {
      get { return _fightId; }
      set { _fightId = value; }
    }
    private long _fightCount;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fightCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long fightCount {
      get { return _fightCount; }
      set { _fightCount = value; }
    }
    private long _cdtime;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cdtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long cdtime {
      get { return _cdtime; }
      set { _cdtime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
namespace ixvetec.S_LowGloryArena_GetPlayerInfo {
  /// <summary>
  /// Contract for S_LowGloryArena_GetPlayerInfo: a required result, a set of optional int counters,
  /// and a list of core.PlayerRankInfo.data defenders.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    private core.ProtoEnum.WorldServerResult _result;
    /// <summary>
    /// Written on every serialize; the optional counters after it appear only when non-zero.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.WorldServerResult result {
      get { return _result; }
      set { _result = value; }
    }
    private int _rank;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank {
      get { return _rank; }
      set { _rank = value; }
    }
    private int _fightTimes;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fightTimes {
      get { return _fightTimes; }
      set { _fightTimes = value; }
    }
    private int _buyFightTimes;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buyFightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyFightTimes {
      get { return _buyFightTimes; }
      set { _buyFightTimes = value; }
    }
    private int _fightRecoverTime;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fightRecoverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fightRecoverTime {
      get { return _fightRecoverTime; }
      set { _fightRecoverTime = value; }
    }
    private int _curRankRewards;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"curRankRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int curRankRewards {
      get { return _curRankRewards; }
      set { _curRankRewards = value; }
    }
    /// <summary>
    /// curRankRewards and totalRankRewards are separate fields under tags 6 and 7; this contract
    /// does not relate one to the other.
    /// </summary>
    private int _totalRankRewards;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"totalRankRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalRankRewards {
      get { return _totalRankRewards; }
      set { _totalRankRewards = value; }
    }
    /// <summary>
    /// Declared between tags 7 and 8 but written after tags 8 and 9, since output follows tag
    /// number. Tags 1 to 13 are all taken, so a new member needs 14 or above.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _defenders = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
    [global::ProtoBuf.ProtoMember(10, Name=@"defenders", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.PlayerRankInfo.data> defenders {
      get { return _defenders; }
    }
  
    private int _fightCD;
    /// <summary>
    /// fightCD under tag 8 and resetCDtimes under tag 9 are read by number, so their place after
    /// the list in the class does not matter.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fightCD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int fightCD {
      get { return _fightCD; }
      set { _fightCD = value; }
    }
    private int _resetCDtimes;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"resetCDtimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int resetCDtimes {
      get { return _resetCDtimes; }
      set { _resetCDtimes = value; }
    }
    private int _winTimes;
    /// <summary>
    /// Win, loss and draw counts are three separate optional ints. A player with 4 wins and no
    /// losses or draws sends only tag 11 of the three, and the receiver reads 0 for the other two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"winTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int winTimes {
      get { return _winTimes; }
      set { _winTimes = value; }
    }
    private int _lossTimes;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lossTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lossTimes {
      get { return _lossTimes; }
      set { _lossTimes = value; }
    }
    private int _drawTimes;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"drawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int drawTimes {
      get { return _drawTimes; }
      set { _drawTimes = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
