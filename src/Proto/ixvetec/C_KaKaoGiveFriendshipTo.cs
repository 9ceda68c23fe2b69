/*
 * Protobuf-net message whose only field is a list of strings named ID, field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.C_KaKaoGiveFriendshipTo
{
  [Serializable, ProtoContract(Name="data")]
  public class data : IExtensible
  {
    /// <summary>
    /// Readonly with no setter: callers Add into it, decoding appends into it, and each string is
    /// written as a separate field-1 entry.
    /// </summary>
    private readonly List<string> _ID = new List<string>();
    [ProtoMember(1, Name="ID", DataFormat = DataFormat.Default)]
    public List<string> ID
    {
      get { return _ID; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
