/*
 * Defines a protobuf-net message with a required RichRiskResult and a required nested Map, plus
 * optional int fields chapter, maxChapter, locX, locY and curDice at numbers 2, 3, 5, 6 and 7.
 * Each optional int that is zero is left out of the stream and reads back as zero, so a zero value
 * and an absent field look the same.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_RichRiskMap
{
  [global::System.Serializable, ProtoContract(Name=@"data")]
  public partial class data : ProtoBuf.IExtensible
  {

    private core.ProtoEnum.RichRiskResult _rslt;
    [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"rslt", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.RichRiskResult rslt
    {
      get { return _rslt; }
      set { _rslt = value; }
    }

    private int _chapter = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"chapter", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int chapter
    {
      get { return _chapter; }
      set { _chapter = value; }
    }

    private int _maxChapter = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"maxChapter", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int maxChapter
    {
      get { return _maxChapter; }
      set { _maxChapter = value; }
    }

    /// <summary>
    /// The nested Map is null until it is set or decoded. It travels as a length-delimited
    /// sub-message under field 4.
    /// </summary>
    private core.RichRisk.Map _map;
    [global::ProtoBuf.ProtoMember(4, IsRequired=true, Name=@"map", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.RichRisk.Map map
    {
      get { return _map; }
      set { _map = value; }
    }

    /// <summary>
    /// TwosComplement writes a plain varint, so a negative coordinate such as -1 takes ten bytes on
    /// the wire, while 3 takes one.
    /// </summary>
    private int _locX = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"locX", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int locX
    {
      get { return _locX; }
      set { _locX = value; }
    }

    private int _locY = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name=@"locY", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int locY
    {
      get { return _locY; }
      set { _locY = value; }
    }

    private int _curDice = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name=@"curDice", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int curDice
    {
      get { return _curDice; }
      set { _curDice = value; }
    }

    /// <summary>
    /// Holds fields whose numbers this class does not declare. Extensible.GetExtensionObject
    /// creates the holder lazily, and only when createIfMissing is true, so unknown data survives a
    /// read-then-write round trip.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
