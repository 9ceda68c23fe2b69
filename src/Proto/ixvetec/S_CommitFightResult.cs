/*
 * Holds the result of committing a fight result: a required status enum, old and current progress
 * values, a donate amount and a list of prize messages. protobuf-net always writes the status and
 * writes the ints only when they are non-zero. The list is appended during reads, and unknown
 * fields are preserved in the extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using core.ProtoEnum;
using core.FightPrize;
namespace ixvetec.S_CommitFightResult
{
  [Serializable, ProtoContract(Name=@"data")]
  public class data : IExtensible
  {
    private core.ProtoEnum.GeneralErrorResult _result;
    /// <summary>
    /// oldProgress and curProgress are independent fields 2 and 3; this class does not compare or
    /// derive one from the other. If both are 0, neither produces any bytes.
    /// </summary>
    private int _oldProgress;
    private int _curProgress;
    private int _donate;
    private IExtension extensionObject;
    private readonly List<core.FightPrize.data> _plst = new List<core.FightPrize.data>();
    public data() {}
    
    /// <summary>
    /// IsRequired with no DefaultValue means result is written on every serialization, even when it
    /// holds the enum's zero value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"oldProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int oldProgress
    {
      get { return _oldProgress; }
      set { _oldProgress = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"curProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int curProgress
    {
      get { return _curProgress; }
      set { _curProgress = value; }
    }
    /// <summary>
    /// Readonly and never null; each prize is a nested message under field 4, and reading appends
    /// to the existing list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"plst", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<core.FightPrize.data> plst
    {
      get { return _plst; }
    }
  
    /// <summary>
    /// donate is field 5 although it is declared after the list; field numbers, not declaration
    /// order, decide its identity on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"donate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int donate
    {
      get { return _donate; }
      set { _donate = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
