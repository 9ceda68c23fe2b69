/*
 * Pairs a repeated list of core.UniformItem.data under tag 1 with two 32-bit integers, maxRank and
 * minRank, under tags 2 and 3.
 */
namespace core.RichRisk
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankAward")]
  public partial class RankAward : global::ProtoBuf.IExtensible
  {
    public RankAward() {}
    
    /// <summary>
    /// Read-only list that protobuf-net appends into when reading; an empty list writes no tag 1 at
    /// all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::core.UniformItem.data> _itemList = new global::System.Collections.Generic.List<global::core.UniformItem.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::core.UniformItem.data> itemList
    {
      get { return _itemList; }
    }
  
    private int _maxRank;
    /// <summary>
    /// Neither setter compares maxRank with minRank, so the values arrive in whatever order the
    /// sender put them; a zero in either is indistinguishable from absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int maxRank
    {
      get { return _maxRank; }
      set { _maxRank = value; }
    }
    private int _minRank;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"minRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int minRank
    {
      get { return _minRank; }
      set { _minRank = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
