/*
 * Holds three optional ints for one mob: curHp, maxHp and refreshId, on fields 1 to 3. It is the
 * element type of levelInfo.mobList.
 */
namespace core.SearchLevelInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"mobInfo")]
  public partial class mobInfo : global::ProtoBuf.IExtensible
  {
    public mobInfo() {}
    
    /// <summary>
    /// Nothing here ties curHp to maxHp. A value above maxHp or below zero is stored and sent as
    /// is. Zero is not written at all, because it equals the DefaultValue.
    /// </summary>
    private int _curHp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"curHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int curHp
    {
      get { return _curHp; }
      set { _curHp = value; }
    }
    private int _maxHp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int maxHp
    {
      get { return _maxHp; }
      set { _maxHp = value; }
    }
    private int _refreshId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"refreshId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int refreshId
    {
      get { return _refreshId; }
      set { _refreshId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
