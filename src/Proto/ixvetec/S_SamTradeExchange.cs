/*
 * Defines a protobuf-net message pairing a required GeneralErrorResult ret at field 1 with an
 * optional int aid at field 2. Unknown fields are kept in the extension slot.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_SamTradeExchange
{
  [global::System.Serializable, ProtoContract(Name=@"data")]
  public partial class data : ProtoBuf.IExtensible
  {

    private core.ProtoEnum.GeneralErrorResult _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"ret", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult ret
    {
      get { return _ret; }
      set { _ret = value; }
    }

    /// <summary>
    /// An aid of 0 equals its declared default and is left out on write, so a reader cannot tell a
    /// zero aid from a missing one.
    /// </summary>
    private int _aid = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"aid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int aid
    {
      get { return _aid; }
      set { _aid = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
