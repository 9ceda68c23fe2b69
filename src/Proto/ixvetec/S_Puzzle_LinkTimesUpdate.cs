/*
 * Carries two optional integer counters, times at tag 1 and boughtTimes at tag 2, encoded as
 * varints by protobuf-net. Either counter may be missing from the wire, and a missing one reads
 * back as 0.
 */
namespace ixvetec.S_Puzzle_LinkTimesUpdate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {

    /// <summary>
    /// With DefaultValue 0, protobuf-net leaves the field out when times is 0, and a reader that
    /// finds it absent keeps 0. A sent 0 and an unsent field therefore cannot be told apart.
    /// </summary>
    private int _times = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int times {
      get { return _times; }
      set { _times = value; }
    }

    private int _boughtTimes = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"boughtTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boughtTimes {
      get { return _boughtTimes; }
      set { _boughtTimes = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
