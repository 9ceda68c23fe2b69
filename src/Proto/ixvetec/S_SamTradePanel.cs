/*
 * Defines a protobuf-net message with a required nested SamTradeInfo.data at field 1 and a
 * repeated list of SamTradeReward.data at field 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_SamTradePanel
{
  [global::System.Serializable, ProtoContract(Name=@"data")]
  public partial class data : ProtoBuf.IExtensible
  {

    /// <summary>
    /// info stays null until it is assigned or decoded, and it is written as a length-delimited
    /// sub-message.
    /// </summary>
    private core.SamTradeInfo.data _info;
    [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.SamTradeInfo.data info
    {
      get { return _info; }
      set { _info = value; }
    }

    /// <summary>
    /// award is created with the object and has no setter, so change its contents with Clear and
    /// Add. An empty list writes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.SamTradeReward.data> _award = new global::System.Collections.Generic.List<core.SamTradeReward.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.SamTradeReward.data> award
    {
      get { return _award; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
