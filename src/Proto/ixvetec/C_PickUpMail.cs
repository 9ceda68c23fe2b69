/*
 * Protobuf-net message contract named data holding one long, sId, in field 1. Undeclared incoming
 * fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace ixvetec.C_PickUpMail
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private long _sId = default(long);
        /// <summary>
        /// An sId of 0 matches the default, so field 1 is omitted and reads back as 0.
        /// </summary>
        [DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name=@"sId", DataFormat = DataFormat.TwosComplement)]
        public long sId
        {
            get { return _sId; }
            set { _sId = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
