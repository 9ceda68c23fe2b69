/*
 * Defines a protobuf-net message of four required fields, three ints and a bool, all written on
 * every serialize. The old and new enhance levels are separate fields, so a receiver can compare
 * them: oldEnhanceLevel 4 and enhanceLevel 6 describe a rise of two.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace core.EnhanceEquipInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _result = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result
    {
      get { return _result; }
      set { _result = value; }
    }
    private int _oldEnhanceLevel = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"oldEnhanceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int oldEnhanceLevel
    {
      get { return _oldEnhanceLevel; }
      set { _oldEnhanceLevel = value; }
    }
    /// <summary>
    /// Written as a varint 0 or 1 even when false, because the field is required.
    /// </summary>
    private bool _isCrit = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isCrit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isCrit
    {
      get { return _isCrit; }
      set { _isCrit = value; }
    }
    private int _enhanceLevel = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"enhanceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enhanceLevel
    {
      get { return _enhanceLevel; }
      set { _enhanceLevel = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
