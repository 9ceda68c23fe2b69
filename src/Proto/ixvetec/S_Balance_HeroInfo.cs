/*
 * Carries three repeated integer fields that protobuf-net reads and writes by field numbers 1 to
 * 3. All three lists are created with the object and have no setters, so decoding fills them in
 * place.
 */
namespace ixvetec.S_Balance_HeroInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Field 1 is not marked packed, so each element is written with its own key and varint. A
    /// value of 300 takes two bytes, while a negative entry takes ten bytes under TwosComplement.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _free = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"free", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> free
    {
      get { return _free; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _unlock = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"unlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> unlock
    {
      get { return _unlock; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _week = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"week", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> week
    {
      get { return _week; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
