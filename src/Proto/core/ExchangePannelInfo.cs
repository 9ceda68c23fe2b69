/*
 * Defines a protobuf-net message of five required fields: an id, three int times and a string
 * name. All five are written on every serialize. The string goes out as length-prefixed UTF-8 and
 * the ints as plain varints.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace core.ExchangePannelInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _activityID = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activityID
    {
      get { return _activityID; }
      set { _activityID = value; }
    }
    /// <summary>
    /// The three times are independent ints. The class does not check that beginTime comes before
    /// endTime or closeTime, so their order is up to whoever fills them.
    /// </summary>
    private int _beginTime = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beginTime
    {
      get { return _beginTime; }
      set { _beginTime = value; }
    }
    private int _endTime = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    private int _closeTime = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"closeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int closeTime
    {
      get { return _closeTime; }
      set { _closeTime = value; }
    }
    /// <summary>
    /// Starts as null rather than an empty string, so readers should not assume a value until one
    /// is assigned or read from the wire.
    /// </summary>
    private string _activityName = default(string);
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"activityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string activityName
    {
      get { return _activityName; }
      set { _activityName = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
