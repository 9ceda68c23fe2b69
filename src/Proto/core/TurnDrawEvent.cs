/*
 * Records one draw result as two optional names and an optional activity id, each left off the
 * wire when it equals its default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace core.TurnDrawEvent
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The strings start as "" to match their DefaultValue, so a missing field reads back as empty
    /// text and an empty name costs no bytes when written.
    /// </summary>
    private string _playerName = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playerName
    {
      get { return _playerName; }
      set { _playerName = value; }
    }

    /// <summary>
    /// Tag 2 is a length-delimited field, so a non-empty name is written after the key byte 0x12
    /// and a length prefix.
    /// </summary>
    private string _rewardName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rewardName
    {
      get { return _rewardName; }
      set { _rewardName = value; }
    }

    /// <summary>
    /// Unlike the id of the same name in the activity messages, this one is optional, so an event
    /// with aid 0 carries no tag 3.
    /// </summary>
    private int _aid = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int aid
    {
      get { return _aid; }
      set { _aid = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
