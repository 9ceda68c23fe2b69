/*
 * Protobuf-net message holding a list of strings, friendList, as field 1. The list exists from
 * construction and has no setter.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.C_KaKaoFriendList
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    /// <summary>
    /// Each string becomes its own field-1 entry, and an empty list encodes nothing.
    /// </summary>
    private readonly List<string> _friendList = new List<string>();
    [ProtoMember(1, Name="friendList", DataFormat = DataFormat.Default)]
    public List<string> friendList
    {
      get { return _friendList; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
