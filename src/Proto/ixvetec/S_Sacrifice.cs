/*
 * Defines a protobuf-net message with a nested SacrificeInfo.data at field 1 and a
 * GeneralErrorResult enum at field 2, both marked required. sacrificeInfo stays null until it is
 * assigned or decoded.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_Sacrifice
{
  [global::System.Serializable, ProtoContract(Name=@"data")]
  public partial class data : ProtoBuf.IExtensible
  {

    private core.SacrificeInfo.data _sacrificeInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"sacrificeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.SacrificeInfo.data sacrificeInfo
    {
      get { return _sacrificeInfo; }
      set { _sacrificeInfo = value; }
    }

    /// <summary>
    /// Because res is required, it is written even when it holds the enum's zero value, unlike an
    /// optional field that is dropped at zero.
    /// </summary>
    private core.ProtoEnum.GeneralErrorResult _res;
    [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"res", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult res
    {
      get { return _res; }
      set { _res = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
