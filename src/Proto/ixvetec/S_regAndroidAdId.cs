/*
 * Declares no fields, so it serializes to zero bytes, and any fields received are held only in the
 * extension buffer below.
 */
using System;
using ProtoBuf;
using core.ProtoEnum;


namespace ixvetec
{
    namespace S_regAndroidAdId
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
