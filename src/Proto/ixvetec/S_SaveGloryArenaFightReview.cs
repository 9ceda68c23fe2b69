/*
 * Defines a protobuf-net message with a required WorldServerResult at field 1 and optional fields
 * at numbers 2 to 6: fightId as a long, plus rank, prize, gcScore and arenaScore as ints. Only
 * result is always written; each of the others is dropped when it is zero and reads back as zero.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_SaveGloryArenaFightReview
{
  [global::System.Serializable, ProtoContract(Name=@"data")]
  public partial class data : ProtoBuf.IExtensible
  {

    /// <summary>
    /// Because result is required, it is written even when it equals the enum's zero value.
    /// </summary>
    private core.ProtoEnum.WorldServerResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"result", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.WorldServerResult result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// The long type holds ids beyond int range. For example, 5000000000 needs 35 bits and so
    /// encodes as a five-byte varint.
    /// </summary>
    private long _fightId = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"fightId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(long))]
    public long fightId
    {
      get { return _fightId; }
      set { _fightId = value; }
    }

    private int _rank = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"rank", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }

    /// <summary>
    /// prize here is a single int, so this message carries one prize value and not a list of items.
    /// </summary>
    private int _prize = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"prize", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int prize
    {
      get { return _prize; }
      set { _prize = value; }
    }

    private int _gcScore = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"gcScore", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int gcScore
    {
      get { return _gcScore; }
      set { _gcScore = value; }
    }

    private int _arenaScore = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name=@"arenaScore", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int arenaScore
    {
      get { return _arenaScore; }
      set { _arenaScore = value; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
