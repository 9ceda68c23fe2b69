/*
 * Protobuf-mapped gift label. Each ProtoEnum Value matches its C# value: Forever 0, TimeLimit 1.
 */
namespace core.DGActivityInfo
{

#region Enums
  [global::ProtoBuf.ProtoContract(Name = @"GiftLabel")]
  public enum GiftLabel {

    [global::ProtoBuf.ProtoEnum(Name = @"Forever", Value = 0)]
    Forever = 0,
    [global::ProtoBuf.ProtoEnum(Name = @"TimeLimit", Value = 1)]
    TimeLimit = 1
  }

#endregion

}
