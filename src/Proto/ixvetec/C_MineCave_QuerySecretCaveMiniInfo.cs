/*
 * Protobuf-net message contract named data holding only a long cid in field 1. Fields it does not
 * declare are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace ixvetec.C_MineCave_QuerySecretCaveMiniInfo
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private long _cid = default(long);
        /// <summary>
        /// TwosComplement encodes cid as a varint, so a small positive cid such as 5 takes one byte
        /// after the tag, and 0 is skipped entirely.
        /// </summary>
        [DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name=@"cid", DataFormat = DataFormat.TwosComplement)]
        public long cid
        {
            get { return _cid; }
            set { _cid = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
