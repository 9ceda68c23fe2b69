/*
 * Defines a protobuf-net message with a required RichRiskResult, two required nested RichRisk.Node
 * messages named selected and dest, and a repeated list of UniformItem.data named prize, at field
 * numbers 1 to 4.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_RichRiskSelectDest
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

    /// <summary>
    /// Both Node properties start null and are written as separate length-delimited sub-messages.
    /// Swapping their field numbers 2 and 3 would swap the two nodes for any peer that uses the
    /// current numbering.
    /// </summary>
    private core.RichRisk.Node _selected;
    [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"selected", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.RichRisk.Node selected
    {
      get { return _selected; }
      set { _selected = value; }
    }

    private core.RichRisk.Node _dest;
    [global::ProtoBuf.ProtoMember(3, IsRequired=true, Name=@"dest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.RichRisk.Node dest
    {
      get { return _dest; }
      set { _dest = value; }
    }

    /// <summary>
    /// prize has no setter, and an empty list adds no bytes, so a message with no prize reads back
    /// as an empty list rather than null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.UniformItem.data> _prize = new global::System.Collections.Generic.List<core.UniformItem.data>();
    [global::ProtoBuf.ProtoMember(4, Name=@"prize", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.UniformItem.data> prize
    {
      get { return _prize; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
