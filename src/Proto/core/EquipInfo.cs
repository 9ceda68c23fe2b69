/*
 * Defines a protobuf-net message of twelve fields: five required values, five optional ints and
 * two repeated lists of nested core.EquipWashAttr.data messages. The two longs and three ints at
 * tags 1 to 5 always appear on the wire. Tags 6, 7, 8, 10 and 11 appear only when nonzero, because
 * their DefaultValue is 0. The lists at tags 9 and 12 share one element type; each nested entry is
 * written as its own length-prefixed sub-message and read back into the matching read-only list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace core.EquipInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    public data() {}
    
    /// <summary>
    /// Both ids at tags 1 and 2 are longs, so they keep the full 64-bit range, and positive values
    /// stay compact as varints.
    /// </summary>
    private long _sId = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long sId
    {
      get { return _sId; }
      set { _sId = value; }
    }
    private long _equipCardId = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equipCardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long equipCardId
    {
      get { return _equipCardId; }
      set { _equipCardId = value; }
    }
    private int _cellIndex = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cellIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cellIndex
    {
      get { return _cellIndex; }
      set { _cellIndex = value; }
    }
    private int _enhanceLevel = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"enhanceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enhanceLevel
    {
      get { return _enhanceLevel; }
      set { _enhanceLevel = value; }
    }
    private int _refId = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refId
    {
      get { return _refId; }
      set { _refId = value; }
    }
    private int _enhanceCost = default(int);
    /// <summary>
    /// An enhanceCost of 0 equals the DefaultValue and is left out of the output; a reader then
    /// sees 0, the same as if it had been written.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enhanceCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int enhanceCost
    {
      get { return _enhanceCost; }
      set { _enhanceCost = value; }
    }
    private int _criticalTimes = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"criticalTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int criticalTimes
    {
      get { return _criticalTimes; }
      set { _criticalTimes = value; }
    }
    private int _rebirthTimes = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rebirthTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rebirthTimes
    {
      get { return _rebirthTimes; }
      set { _rebirthTimes = value; }
    }
    /// <summary>
    /// Elements are full core.EquipWashAttr.data messages: three entries produce three tag-9
    /// records, each prefixed with its own byte length, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.EquipWashAttr.data> _washAttrs = new global::System.Collections.Generic.List<core.EquipWashAttr.data>();
    [global::ProtoBuf.ProtoMember(9, Name=@"washAttrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.EquipWashAttr.data> washAttrs
    {
      get { return _washAttrs; }
    }
  
    private int _refineId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"refineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int refineId
    {
      get { return _refineId; }
      set { _refineId = value; }
    }
    private int _refineLevel = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"refineLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int refineLevel
    {
      get { return _refineLevel; }
      set { _refineLevel = value; }
    }
    /// <summary>
    /// Uses the same element type as washAttrs but tag 12, so the two lists stay separate on the
    /// wire even though their entries have the same shape.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.EquipWashAttr.data> _enchantedAttrs = new global::System.Collections.Generic.List<core.EquipWashAttr.data>();
    [global::ProtoBuf.ProtoMember(12, Name=@"enchantedAttrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.EquipWashAttr.data> enchantedAttrs
    {
      get { return _enchantedAttrs; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
