/*
 * Protobuf-net message contract named data carrying one long, prizeSId, in field 1. Undeclared
 * fields read from the wire are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace ixvetec.C_PickUpAchievePrize
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private long _prizeSId = default(long);
        /// <summary>
        /// A prizeSId of 0 matches the default, so it is not written and reads back as 0.
        /// </summary>
        [DefaultValue(default(long))]
        [ProtoMember(1, IsRequired = false, Name=@"prizeSId", DataFormat = DataFormat.TwosComplement)]
        public long prizeSId
        {
            get { return _prizeSId; }
            set { _prizeSId = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
