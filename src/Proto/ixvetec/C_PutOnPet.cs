/*
 * Protobuf-net message contract named data with two optional longs, sId in field 1 and cardSid in
 * field 2. Unknown incoming fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace ixvetec.C_PutOnPet
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private long _sId = default(long);
        /// <summary>
        /// A value of 0 equals the default and is not written, so a reader cannot tell an explicit
        /// 0 from an unset sId.
        /// </summary>
        [DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name=@"sId", DataFormat = DataFormat.TwosComplement)]
        public long sId
        {
            get { return _sId; }
            set { _sId = value; }
        }
        private long _cardSid = default(long);
        /// <summary>
        /// TwosComplement encodes cardSid as a plain varint, so a negative value takes ten bytes.
        /// </summary>
        [DefaultValue(default(long))]
        [ProtoMember(2, IsRequired = false, Name=@"cardSid", DataFormat = DataFormat.TwosComplement)]
        public long cardSid
        {
            get { return _cardSid; }
            set { _cardSid = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
