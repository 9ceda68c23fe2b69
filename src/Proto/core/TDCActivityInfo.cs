/*
 * Holds three optional ints, hasFreeTry, rankShow and nextFreeTry, on fields 1 to 3 of a message
 * named data.
 */
namespace core.TDCActivityInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// hasFreeTry is an int rather than a bool, so any integer is kept and sent. Zero reads back
    /// the same whether it was sent or absent. A negative value costs ten bytes as a TwosComplement
    /// varint.
    /// </summary>
    private int _hasFreeTry;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hasFreeTry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int hasFreeTry
    {
      get { return _hasFreeTry; }
      set { _hasFreeTry = value; }
    }
    private int _rankShow;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int rankShow
    {
      get { return _rankShow; }
      set { _rankShow = value; }
    }
    private int _nextFreeTry;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nextFreeTry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int nextFreeTry
    {
      get { return _nextFreeTry; }
      set { _nextFreeTry = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
