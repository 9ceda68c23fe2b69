/*
 * Holds the result of an arena fight commit: a required status enum, a 64-bit fight id and three
 * int reward values. protobuf-net always writes ret and writes the other four fields only when
 * they are non-zero. Unknown fields go into the extension object so they survive re-serialization.
 */
using System;
using ProtoBuf;
using core.ProtoEnum;
namespace ixvetec.S_CommitTJArenaFightResult
{
  [Serializable, ProtoContract(Name=@"data")]
  public class data : IExtensible
  {
    /// <summary>
    /// Required with no default, so ret is written on every serialization, including when it equals
    /// the enum's zero member.
    /// </summary>
    private core.ProtoEnum.GeneralErrorResult _ret;
    /// <summary>
    /// A long varint takes up to ten bytes. A fightID of 0 is omitted, so a reader sees 0 both when
    /// the field is absent and when it is zero.
    /// </summary>
    private long _fightID;
    /// <summary>
    /// gold, fame and gcScore are separate optional varints; each one that is 0 adds nothing to the
    /// output, so a reply carrying only ret is two bytes.
    /// </summary>
    private int _gold;
    private int _fame;
    private int _gcScore;
    private IExtension extensionObject;
    public data() {}
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long fightID
    {
      get { return _fightID; }
      set { _fightID = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int fame
    {
      get { return _fame; }
      set { _fame = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gcScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int gcScore
    {
      get { return _gcScore; }
      set { _gcScore = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
