/*
 * Declares the protobuf-net enum for gift kinds. Each member's Value is the integer written on the
 * wire, and Normal (0) is default(GiftType).
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace core.DGActivityInfo
{

    [global::ProtoBuf.ProtoContract(Name=@"GiftType")]
    public enum GiftType
    {

            [global::ProtoBuf.ProtoEnum(Name=@"Normal", Value=0)]
            Normal = 0,
            [global::ProtoBuf.ProtoEnum(Name=@"Daily", Value=1)]
            Daily = 1,
            [global::ProtoBuf.ProtoEnum(Name=@"Week", Value=2)]
            Week = 2
    }

}

#pragma warning restore CS1591, CS0612, CS3021
