/*
 * Defines a protobuf-net message whose only declared field, number 1, is a repeated list of
 * RuneInfo.data messages. Any fields with other numbers go to the extension slot.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_RuneList
{
  [global::System.Serializable, ProtoContract(Name=@"data")]
  public partial class data : ProtoBuf.IExtensible
  {

    /// <summary>
    /// The list is readonly and never null. Each entry is written as its own length-delimited
    /// record, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.RuneInfo.data> _lst = new global::System.Collections.Generic.List<core.RuneInfo.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"lst", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.RuneInfo.data> lst
    {
      get { return _lst; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
