/*
 * Describes one draw activity for protobuf-net: an id, a title, begin and end times, an optional
 * lucky name, a list of draw event messages and two optional prices. The nested events are
 * TurnDrawEvent messages, serialized as repeated length-prefixed entries under tag 6. Required
 * members are always written, while optional ones are skipped when they equal their defaults of 0
 * or the empty string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace core.TurnDrawActivityInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    private int _aid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aid
    {
      get { return _aid; }
      set { _aid = value; }
    }

    /// <summary>
    /// This required string has no initializer, so a new instance holds null here until it is set,
    /// unlike luckyName below, which starts as empty.
    /// </summary>
    private string _title;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }

    /// <summary>
    /// Begin and end are plain 32-bit ints, and nothing in this class converts them or checks that
    /// one follows the other.
    /// </summary>
    private int _beginTime;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beginTime
    {
      get { return _beginTime; }
      set { _beginTime = value; }
    }

    private int _endTime;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }

    /// <summary>
    /// Starts as the empty string, so reading a message without tag 5 yields "" rather than null,
    /// which matches the DefaultValue that makes the writer skip an empty name.
    /// </summary>
    private string _luckyName = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"luckyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string luckyName
    {
      get { return _luckyName; }
      set { _luckyName = value; }
    }

    /// <summary>
    /// This readonly list has only a getter, so protobuf-net fills it by adding to the existing
    /// instance. Deserializing into an object that already has events therefore appends rather than
    /// replaces.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.TurnDrawEvent.data> _events = new global::System.Collections.Generic.List<core.TurnDrawEvent.data>();
    [global::ProtoBuf.ProtoMember(6, Name=@"events", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.TurnDrawEvent.data> events
    {
      get { return _events; }
    }

    /// <summary>
    /// Both prices are optional, so a price of 0 is not written and reads back as 0, exactly as if
    /// the field were absent.
    /// </summary>
    private int _oneDrawPrice = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"oneDrawPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int oneDrawPrice
    {
      get { return _oneDrawPrice; }
      set { _oneDrawPrice = value; }
    }

    private int _tenDrawPrice = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"tenDrawPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int tenDrawPrice
    {
      get { return _tenDrawPrice; }
      set { _tenDrawPrice = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
