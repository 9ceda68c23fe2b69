/*
 * Defines a protobuf-net message holding three required ints at tags 1 to 3, each written on every
 * serialize as a plain varint.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace core.EquipeDropLevelInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _bossID = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bossID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossID
    {
      get { return _bossID; }
      set { _bossID = value; }
    }
    /// <summary>
    /// Carried as a raw int with no range attached, so any value the sender chooses round-trips
    /// unchanged.
    /// </summary>
    private int _diff = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"diff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diff
    {
      get { return _diff; }
      set { _diff = value; }
    }
    /// <summary>
    /// Like diff, a plain required int, so 0 is sent explicitly rather than omitted.
    /// </summary>
    private int _state = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
