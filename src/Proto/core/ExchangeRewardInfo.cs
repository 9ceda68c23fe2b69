/*
 * Defines a protobuf-net message whose tags run 1, 5, 6, 2, 7, 3 in declaration order: two
 * required ints and three repeated lists of nested messages. Two of the lists hold
 * core.UniformItem.data entries. The third holds whole core.ExchangeReward.data messages, each
 * with its own lists, so one record nests two levels deep. Only tag numbers identify fields on the
 * wire, so moving declarations has no effect, but renumbering changes the format.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace core.ExchangeRewardInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    private int _refid = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"refid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refid
    {
      get { return _refid; }
      set { _refid = value; }
    }
    private readonly global::System.Collections.Generic.List<core.UniformItem.data> _conditon = new global::System.Collections.Generic.List<core.UniformItem.data>();
    [global::ProtoBuf.ProtoMember(5, Name=@"conditon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.UniformItem.data> conditon
    {
      get { return _conditon; }
    }
  
    private readonly global::System.Collections.Generic.List<core.UniformItem.data> _rewards = new global::System.Collections.Generic.List<core.UniformItem.data>();
    [global::ProtoBuf.ProtoMember(6, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.UniformItem.data> rewards
    {
      get { return _rewards; }
    }
  
    /// <summary>
    /// Tagged 2 though declared fourth. It and recieveLimit at tag 3 are plain required ints, and
    /// nothing here keeps recieved at or below recieveLimit.
    /// </summary>
    private int _recieved = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"recieved", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int recieved
    {
      get { return _recieved; }
      set { _recieved = value; }
    }
    /// <summary>
    /// Each element is a full core.ExchangeReward.data, written as a length-prefixed sub-message
    /// under tag 7 that in turn holds its own tag-2 and tag-3 lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.ExchangeReward.data> _exchangeRewards = new global::System.Collections.Generic.List<core.ExchangeReward.data>();
    [global::ProtoBuf.ProtoMember(7, Name=@"exchangeRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.ExchangeReward.data> exchangeRewards
    {
      get { return _exchangeRewards; }
    }
  
    private int _recieveLimit = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"recieveLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int recieveLimit
    {
      get { return _recieveLimit; }
      set { _recieveLimit = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
