/*
 * Defines a protobuf-net message whose single required field 1 carries a nested RichRisk.Node,
 * sent as a length-delimited sub-message. The property stays null until it is set or read.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_RichRiskNotifyNodeChanged
{
  [global::System.Serializable, ProtoContract(Name=@"data")]
  public partial class data : ProtoBuf.IExtensible
  {

    private core.RichRisk.Node _node;
    [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"node", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.RichRisk.Node node
    {
      get { return _node; }
      set { _node = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
