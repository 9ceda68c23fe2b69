/*
 * Protobuf-net message with two optional ints under tags 1 and 2, each omitted while 0.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace ixvetec.S_AddCardchip
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        /// <summary>
        /// Tag byte 0x08; for example, 12 encodes as 0x08 0x0C.
        /// </summary>
        private int _chipId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"chipId", DataFormat = DataFormat.TwosComplement)]
        public int chipId
        {
            get { return _chipId; }
            set { _chipId = value; }
        }
        /// <summary>
        /// Tag byte 0x10; a count of 0 sends nothing, so a decoded message with no tag 2 reads as
        /// 0.
        /// </summary>
        private int _count = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = DataFormat.TwosComplement)]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
