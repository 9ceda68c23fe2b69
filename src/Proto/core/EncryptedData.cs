/*
 * Wraps one required byte array as a protobuf-net message, written as a single length-prefixed
 * field at tag 1; the class itself does no encryption or decryption.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace core.EncryptedData
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Starts as null until a value is assigned or read from the wire.
    /// </summary>
    private byte[] _content = default(byte[]);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] content
    {
      get { return _content; }
      set { _content = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
