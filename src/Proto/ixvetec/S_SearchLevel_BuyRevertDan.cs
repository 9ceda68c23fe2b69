/*
 * Defines a protobuf-net message pairing a required GeneralErrorResult result at field 1 with an
 * optional int curEnergy at field 2.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_SearchLevel_BuyRevertDan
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

    /// <summary>
    /// A curEnergy of zero is left out on write and reads back as 0, so zero energy and an absent
    /// field look the same to the reader.
    /// </summary>
    private int _curEnergy = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"curEnergy", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int curEnergy
    {
      get { return _curEnergy; }
      set { _curEnergy = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
