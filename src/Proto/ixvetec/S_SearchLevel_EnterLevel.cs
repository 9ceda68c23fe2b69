/*
 * Defines a protobuf-net message whose one declared field is a required GeneralErrorResult at
 * field 1, written even when it holds the enum's zero value. Fields with other numbers go to the
 * extension slot.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_SearchLevel_EnterLevel
{
  [global::System.Serializable, ProtoContract(Name=@"data")]
  public partial class data : ProtoBuf.IExtensible
  {

    private core.ProtoEnum.GeneralErrorResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"result", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult result
    {
      get { return _result; }
      set { _result = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
