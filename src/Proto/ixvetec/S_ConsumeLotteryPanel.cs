/*
 * Holds consume-lottery panel data: one required nested activity info message and a repeated list
 * of lottery messages. protobuf-net writes info as a length-delimited sub-message under field 1
 * and each lottery under field 2. Unknown fields are kept in the extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using core.CLActivityInfo;
using core.CLActivityLottery;
namespace ixvetec.S_ConsumeLotteryPanel
{
  [Serializable, ProtoContract(Name=@"data")]
  public class data : IExtensible
  {
    /// <summary>
    /// Unlike the lottery list, info is a plain settable reference; it stays null until a caller
    /// assigns it or deserialization reads field 1.
    /// </summary>
    private core.CLActivityInfo.data _info;
    private IExtension extensionObject;
    private readonly List<core.CLActivityLottery.data> _lotterys = new List<core.CLActivityLottery.data>();
    public data() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.CLActivityInfo.data info
    {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// Readonly and never null; reading appends each field-2 entry, and an empty list writes
    /// nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"lotterys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<core.CLActivityLottery.data> lotterys
    {
      get { return _lotterys; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
