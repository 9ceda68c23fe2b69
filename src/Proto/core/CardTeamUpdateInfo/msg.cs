/*
 * Reports one change in experience and grade as a protobuf-net message. Each of the five fields,
 * including the long sId, is required and so is written even when zero. Old and current values are
 * sent side by side, and nothing here works out a difference between them.
 */
namespace core.CardTeamUpdateInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"msg")]
  public partial class msg : global::ProtoBuf.IExtensible
  {
    public msg() {}
    
    private long _sId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long sId
    {
      get { return _sId; }
      set { _sId = value; }
    }
    /// <summary>
    /// The old and current pairs are independent ints. For example, an oldExp of 120 and a currExp
    /// of 40 can arrive together, and any wrap-around rule is left to whoever reads them.
    /// </summary>
    private int _oldExp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"oldExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int oldExp
    {
      get { return _oldExp; }
      set { _oldExp = value; }
    }
    private int _currExp;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"currExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currExp
    {
      get { return _currExp; }
      set { _currExp = value; }
    }
    private int _oldGrade;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"oldGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int oldGrade
    {
      get { return _oldGrade; }
      set { _oldGrade = value; }
    }
    private int _currGrade;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"currGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currGrade
    {
      get { return _currGrade; }
      set { _currGrade = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
