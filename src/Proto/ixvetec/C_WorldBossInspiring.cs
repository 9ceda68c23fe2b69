/*
 * Field-less protobuf-net message contract, so an instance serializes to zero bytes; unknown
 * fields read from the wire are kept in its extension object.
 */
using System;
using ProtoBuf;




namespace ixvetec.C_WorldBossInspiring
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
