/*
 * Defines the protobuf-net messages for a contest organized into rooms and groups: the activity
 * window with its reward table, one player's status, entrant details, pairings, room events, a
 * whole room, reward ids and fight records. roomInfo is the aggregate, holding lists of
 * contestantInfo, groupInfo, roomEvent and rewardItem. groupInfo and roomEvent name their sides by
 * long cid values, the same type as contestantInfo.cid and playerInfo.cid, each with an optional
 * int sid beside it. Required members are always written. Optional ones carry DefaultValue 0 and
 * are skipped when zero, so a reader cannot tell a zero from a missing field.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using ProtoBuf.Meta;

namespace core.JinBiaoSai
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"rewardItem")]
  public partial class rewardItem : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The parameterless constructor lets the serializer create an instance before filling its
    /// fields. rewardItem pairs a grade with a reward id and is the element type of both
    /// activityInfo.rewardList and roomInfo.rewardList.
    /// </summary>
    public rewardItem() {}
    
    private int _grade;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int grade
    {
      get { return _grade; }
      set { _grade = value; }
    }
    private int _rewardID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rewardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardID
    {
      get { return _rewardID; }
      set { _rewardID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"activityInfo")]
  public partial class activityInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// activityInfo carries the contest time window, a refresh time, a server time and a reward
    /// table. All its int time fields range up to 2147483647, and this class fixes no unit for
    /// them.
    /// </summary>
    public activityInfo() {}
    
    private int _beginTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beginTime
    {
      get { return _beginTime; }
      set { _beginTime = value; }
    }
    private int _endTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private int _refreshTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"refreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refreshTime
    {
      get { return _refreshTime; }
      set { _refreshTime = value; }
    }
    /// <summary>
    /// This list has tag 5 but is declared before serverTime at tag 4. protobuf-net matches members
    /// by tag, so the order of declaration has no effect on which value goes where. Because the
    /// list is readonly, reading into an existing object appends rewardItem entries instead of
    /// replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.JinBiaoSai.rewardItem> _rewardList = new global::System.Collections.Generic.List<global::core.JinBiaoSai.rewardItem>();
    [global::ProtoBuf.ProtoMember(5, Name=@"rewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.JinBiaoSai.rewardItem> rewardList
    {
      get { return _rewardList; }
    }
    
    /// <summary>
    /// This field is required like the other times, so it is written even when zero.
    /// </summary>
    private int _serverTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverTime
    {
      get { return _serverTime; }
      set { _serverTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"playerInfo")]
  public partial class playerInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// playerInfo holds one player's state: ids as longs, and status and count fields as ints whose
    /// codes are not fixed by this class.
    /// </summary>
    public playerInfo() {}
    
    /// <summary>
    /// A long with TwosComplement is still a varint. An id below 128 takes one byte, and a full
    /// 64-bit value takes up to ten.
    /// </summary>
    private long _cid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    private int _applyStatus;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"applyStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int applyStatus
    {
      get { return _applyStatus; }
      set { _applyStatus = value; }
    }
    private int _rewardStatus;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rewardStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardStatus
    {
      get { return _rewardStatus; }
      set { _rewardStatus = value; }
    }
    private long _roomNo;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"roomNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roomNo
    {
      get { return _roomNo; }
      set { _roomNo = value; }
    }
    private int _groupNo;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"groupNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int groupNo
    {
      get { return _groupNo; }
      set { _groupNo = value; }
    }
    /// <summary>
    /// sid is optional with DefaultValue 0. protobuf-net skips it on write when it is 0 and leaves
    /// it at 0 when the field is absent, so "not sent" and "zero" look the same to the reader.
    /// </summary>
    private int _sid;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sid
    {
      get { return _sid; }
      set { _sid = value; }
    }
    /// <summary>
    /// A required member may follow an optional one, because every member is matched by its own tag
    /// and not by position.
    /// </summary>
    private int _restCount;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"restCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int restCount
    {
      get { return _restCount; }
      set { _restCount = value; }
    }
    /// <summary>
    /// This is an int status code, so any number can be sent, not just 0 or 1.
    /// </summary>
    private int _autoFightStatus;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"autoFightStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int autoFightStatus
    {
      get { return _autoFightStatus; }
      set { _autoFightStatus = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"contestantInfo")]
  public partial class contestantInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// contestantInfo carries display data for one entrant, keyed by a long cid: a name, an icon
    /// id, levels and fight power.
    /// </summary>
    public contestantInfo() {}
    
    private long _cid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long cid
    {
      get { return _cid; }
      set { _cid = value; }
    }
    private string _name;
    /// <summary>
    /// A required string, written as a length prefix followed by UTF-8 bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _icon;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private int _teamLv;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"teamLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int teamLv
    {
      get { return _teamLv; }
      set { _teamLv = value; }
    }
    private int _vipLv;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"vipLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vipLv
    {
      get { return _vipLv; }
      set { _vipLv = value; }
    }
    /// <summary>
    /// fightpower is an int, so its range stops at 2147483647.
    /// </summary>
    private int _fightpower;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"fightpower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fightpower
    {
      get { return _fightpower; }
      set { _fightpower = value; }
    }
    /// <summary>
    /// borderId and sid are both optional with default 0. For example, a contestant with borderId
    /// 12 and sid 0 writes tag 7 and omits tag 8, and reading that message gives sid 0.
    /// </summary>
    private int _borderId;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"borderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int borderId
    {
      get { return _borderId; }
      set { _borderId = value; }
    }
    private int _sid;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sid
    {
      get { return _sid; }
      set { _sid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"groupInfo")]
  public partial class groupInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// groupInfo describes one pairing within a room: a left side, a right side and a winner, each
    /// given as a long cid, plus a status code.
    /// </summary>
    public groupInfo() {}
    
    private int _groupNo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"groupNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int groupNo
    {
      get { return _groupNo; }
      set { _groupNo = value; }
    }
    private long _leftCid;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"leftCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long leftCid
    {
      get { return _leftCid; }
      set { _leftCid = value; }
    }
    private long _rightCid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rightCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long rightCid
    {
      get { return _rightCid; }
      set { _rightCid = value; }
    }
    /// <summary>
    /// winCid is required, so it is written even when no winner is set. The value it holds in that
    /// case is not fixed by this class.
    /// </summary>
    private long _winCid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"winCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long winCid
    {
      get { return _winCid; }
      set { _winCid = value; }
    }
    private int _status;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }
    /// <summary>
    /// The three sid fields use tags 6 to 8. Each is optional with default 0, so a side whose sid
    /// is 0 adds no bytes, and a reader gets 0 when the field is missing.
    /// </summary>
    private int _leftSid;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"leftSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int leftSid
    {
      get { return _leftSid; }
      set { _leftSid = value; }
    }
    private int _rightSid;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rightSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rightSid
    {
      get { return _rightSid; }
      set { _rightSid = value; }
    }
    private int _winSid;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"winSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int winSid
    {
      get { return _winSid; }
      set { _winSid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"roomEvent")]
  public partial class roomEvent : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// roomEvent records one event in a room. It uses the same left, right and winner layout as
    /// groupInfo, plus an event time, a type code, an extra long and the group number.
    /// </summary>
    public roomEvent() {}
    
    /// <summary>
    /// eventTime is a long, while the activity times are ints. Both encode as varints, so the
    /// difference affects only the range, not the wire layout.
    /// </summary>
    private long _eventTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eventTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long eventTime
    {
      get { return _eventTime; }
      set { _eventTime = value; }
    }
    private int _eventType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"eventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventType
    {
      get { return _eventType; }
      set { _eventType = value; }
    }
    private long _leftCid;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"leftCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long leftCid
    {
      get { return _leftCid; }
      set { _leftCid = value; }
    }
    private long _rightCid;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rightCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long rightCid
    {
      get { return _rightCid; }
      set { _rightCid = value; }
    }
    private long _winCid;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"winCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long winCid
    {
      get { return _winCid; }
      set { _winCid = value; }
    }
    /// <summary>
    /// ext1 is a required long written on every event. This class gives it no fixed meaning.
    /// </summary>
    private long _ext1;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ext1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long ext1
    {
      get { return _ext1; }
      set { _ext1 = value; }
    }
    private int _groupNo;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"groupNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int groupNo
    {
      get { return _groupNo; }
      set { _groupNo = value; }
    }
    /// <summary>
    /// Here the optional sids use tags 8 to 10, while groupInfo uses 6 to 8. The two messages line
    /// up by field name but not by tag, so one cannot be read as the other.
    /// </summary>
    private int _leftSid;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"leftSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int leftSid
    {
      get { return _leftSid; }
      set { _leftSid = value; }
    }
    private int _rightSid;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rightSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rightSid
    {
      get { return _rightSid; }
      set { _rightSid = value; }
    }
    private int _winSid;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"winSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int winSid
    {
      get { return _winSid; }
      set { _winSid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"roomInfo")]
  public partial class roomInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// roomInfo brings a room together: its number and round plus four repeated lists. Each list is
    /// created once with the object and filled in place.
    /// </summary>
    public roomInfo() {}
    
    private long _roomNo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roomNo
    {
      get { return _roomNo; }
      set { _roomNo = value; }
    }
    private int _round;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int round
    {
      get { return _round; }
      set { _round = value; }
    }
    /// <summary>
    /// Each element of a repeated message list is written as its own length-delimited entry under
    /// the list's tag. An empty list writes nothing, so a room with no events sends no tag 5 at
    /// all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.JinBiaoSai.contestantInfo> _playerList = new global::System.Collections.Generic.List<global::core.JinBiaoSai.contestantInfo>();
    [global::ProtoBuf.ProtoMember(3, Name=@"playerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.JinBiaoSai.contestantInfo> playerList
    {
      get { return _playerList; }
    }
    
    /// <summary>
    /// The getters always return the same list. Deserializing into an existing roomInfo therefore
    /// adds to these lists rather than clearing them first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.JinBiaoSai.groupInfo> _groupList = new global::System.Collections.Generic.List<global::core.JinBiaoSai.groupInfo>();
    [global::ProtoBuf.ProtoMember(4, Name=@"groupList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.JinBiaoSai.groupInfo> groupList
    {
      get { return _groupList; }
    }
    
    private readonly global::System.Collections.Generic.List<global::core.JinBiaoSai.roomEvent> _eventList = new global::System.Collections.Generic.List<global::core.JinBiaoSai.roomEvent>();
    [global::ProtoBuf.ProtoMember(5, Name=@"eventList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.JinBiaoSai.roomEvent> eventList
    {
      get { return _eventList; }
    }
    
    /// <summary>
    /// This list reuses rewardItem, the same element type as activityInfo.rewardList, under tag 6.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.JinBiaoSai.rewardItem> _rewardList = new global::System.Collections.Generic.List<global::core.JinBiaoSai.rewardItem>();
    [global::ProtoBuf.ProtoMember(6, Name=@"rewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.JinBiaoSai.rewardItem> rewardList
    {
      get { return _rewardList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"rewardInfo")]
  public partial class rewardInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// rewardInfo carries two reward ids as required ints, and both are written even when zero.
    /// </summary>
    public rewardInfo() {}
    
    private int _rankReward;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankReward
    {
      get { return _rankReward; }
      set { _rankReward = value; }
    }
    private int _joinReward;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"joinReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int joinReward
    {
      get { return _joinReward; }
      set { _joinReward = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"fightRecordInfo")]
  public partial class fightRecordInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// fightRecordInfo summarizes one fight by the names and power values of its two sides, not by
    /// cid, along with its room, group and creation time.
    /// </summary>
    public fightRecordInfo() {}
    
    /// <summary>
    /// roomNo is an int here but a long in roomInfo and playerInfo. Both encode as varints, so a
    /// value within int range reads the same either way.
    /// </summary>
    private int _roomNo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roomNo
    {
      get { return _roomNo; }
      set { _roomNo = value; }
    }
    private int _groupNo;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"groupNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int groupNo
    {
      get { return _groupNo; }
      set { _groupNo = value; }
    }
    /// <summary>
    /// winName and loserName are required strings, each written as a length prefix plus UTF-8
    /// bytes.
    /// </summary>
    private string _winName;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"winName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string winName
    {
      get { return _winName; }
      set { _winName = value; }
    }
    private string _loserName;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"loserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string loserName
    {
      get { return _loserName; }
      set { _loserName = value; }
    }
    private int _winPower;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"winPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int winPower
    {
      get { return _winPower; }
      set { _winPower = value; }
    }
    private int _loserPower;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"loserPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int loserPower
    {
      get { return _loserPower; }
      set { _loserPower = value; }
    }
    /// <summary>
    /// createTime is an int like the activity times, and this class fixes no unit for it.
    /// </summary>
    private int _createTime;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int createTime
    {
      get { return _createTime; }
      set { _createTime = value; }
    }
    /// <summary>
    /// Keeps fields with unknown tags so they survive a read and write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
