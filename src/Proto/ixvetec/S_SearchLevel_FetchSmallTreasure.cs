/*
 * Defines a protobuf-net message with a required GeneralErrorResult result, an optional int pos
 * and a repeated list of FightPrize.data, at fields 1 to 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_SearchLevel_FetchSmallTreasure
{
  [global::System.Serializable, ProtoContract(Name=@"data")]
  public partial class data : ProtoBuf.IExtensible
  {

    private core.ProtoEnum.GeneralErrorResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"result", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult result
    {
      get { return _result; }
      set { _result = value; }
    }

    /// <summary>
    /// A pos of 0 is the declared default and is skipped on write, so position 0 cannot be told
    /// apart from an absent pos.
    /// </summary>
    private int _pos = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"pos", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
    public int pos
    {
      get { return _pos; }
      set { _pos = value; }
    }

    /// <summary>
    /// Entries are written as one length-delimited record each, in list order, and are read back in
    /// that same order. The list is never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.FightPrize.data> _prizeList = new global::System.Collections.Generic.List<core.FightPrize.data>();
    [global::ProtoBuf.ProtoMember(3, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.FightPrize.data> prizeList
    {
      get { return _prizeList; }
    }

    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

  }
  
}
