/*
 * Describes a daily recharge award as a protobuf message with required status and recharge ints, a
 * repeated list of UniformItem messages and an optional openDay. The item list has no setter and
 * is filled in place on read, so deserializing into an instance that already holds items appends
 * to them.
 */
namespace core.DailyRechargeAward {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    private int _status;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int status
    {
      get { return _status; }
      set { _status = value; }
    }
    private int _recharge;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int recharge
    {
      get { return _recharge; }
      set { _recharge = value; }
    }
    /// <summary>
    /// Each item is a length-delimited sub-message under key (3 &lt;&lt; 3) | 2 = 26; an empty list
    /// writes no field 3 at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.UniformItem.data> _itemList = new global::System.Collections.Generic.List<core.UniformItem.data>();
    [global::ProtoBuf.ProtoMember(3, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.UniformItem.data> itemList
    {
      get { return _itemList; }
    }
  
    private int _openDay = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"openDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int openDay
    {
      get { return _openDay; }
      set { _openDay = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
