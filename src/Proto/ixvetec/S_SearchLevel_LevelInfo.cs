/*
 * Defines a protobuf-net message whose only declared field, number 1, is a repeated list of
 * SearchLevelInfo.levelInfo messages.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_SearchLevel_LevelInfo
{
  [global::System.Serializable, ProtoContract(Name=@"data")]
  public partial class data : ProtoBuf.IExtensible
  {

    /// <summary>
    /// The readonly list is never null and callers fill it in place. An empty list adds no bytes to
    /// the stream.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.SearchLevelInfo.levelInfo> _levelInfo = new global::System.Collections.Generic.List<core.SearchLevelInfo.levelInfo>();
    [global::ProtoBuf.ProtoMember(1, Name=@"levelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.SearchLevelInfo.levelInfo> levelInfo
    {
      get { return _levelInfo; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
