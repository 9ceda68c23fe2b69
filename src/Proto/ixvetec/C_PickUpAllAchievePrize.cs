/*
 * Protobuf-net contract named data with no fields, so it serializes to an empty payload.
 */
using System;
using ProtoBuf;
namespace ixvetec.C_PickUpAllAchievePrize
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
