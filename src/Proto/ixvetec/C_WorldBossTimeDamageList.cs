/*
 * Protobuf-net message with no members, so it encodes as an empty payload; any fields it does not
 * declare are kept in the extension object when read.
 */
using System;
using ProtoBuf;




namespace ixvetec.C_WorldBossTimeDamageList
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
