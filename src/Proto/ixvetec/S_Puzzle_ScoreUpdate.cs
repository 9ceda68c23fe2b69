/*
 * Carries three optional integer scores named blue, red and purple at tags 1, 2 and 3. Each is
 * varint-encoded, and each is omitted when it is 0. A message with all three at 0 therefore
 * serializes to no field bytes at all.
 */
namespace ixvetec.S_Puzzle_ScoreUpdate {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible {

    /// <summary>
    /// TwosComplement is a plain varint: values from 0 to 127 take one byte, 300 takes two bytes
    /// (0xAC 0x02), and any negative value takes ten bytes.
    /// </summary>
    private int _blue = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int blue {
      get { return _blue; }
      set { _blue = value; }
    }

    private int _red = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int red {
      get { return _red; }
      set { _red = value; }
    }

    /// <summary>
    /// purple follows the same optional, default-0 rule as blue and red, so a reader must treat
    /// absence as 0.
    /// </summary>
    private int _purple = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"purple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int purple {
      get { return _purple; }
      set { _purple = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
