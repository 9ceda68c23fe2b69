/*
 * Defines a protobuf-net message with a required RichRiskResult, an optional int score and a
 * repeated list of UniformItem.data messages, at field numbers 1 to 3. Field numbers this class
 * does not declare are kept in the extension slot while reading, so they are written again on the
 * next serialize.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_RichRiskExchangeGoods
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

    private int _score = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"score", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }

    /// <summary>
    /// The list is created once and has no setter, so callers fill it with Add and protobuf-net
    /// appends decoded items to it. An empty list writes nothing, so the reader gets an empty list,
    /// never null, whether the list was sent empty or not at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.UniformItem.data> _goods = new global::System.Collections.Generic.List<core.UniformItem.data>();
    [global::ProtoBuf.ProtoMember(3, Name=@"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.UniformItem.data> goods
    {
      get { return _goods; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
