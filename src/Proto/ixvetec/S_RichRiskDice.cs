/*
 * Defines a protobuf-net message that pairs a required RichRiskResult at field 1 with an optional
 * int number at field 2. The serializer matches properties by these field numbers, and the
 * extension slot keeps any other fields it reads.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_RichRiskDice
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

    private int _number = default(int);
    /// <summary>
    /// A zero number equals the declared default, so protobuf-net leaves it off the wire. A reader
    /// that finds no field 2 keeps 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"number", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int number
    {
      get { return _number; }
      set { _number = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
