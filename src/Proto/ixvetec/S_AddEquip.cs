/*
 * Protobuf-net message holding one required embedded message at tag 1.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_AddEquip
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        /// <summary>
        /// Null on construction; it is serialized as tag byte 0x0A followed by the nested message's
        /// length and bytes.
        /// </summary>
        private core.EquipInfo.data _newEquip = null;
        [ProtoMember(1, IsRequired = true, Name = @"newEquip", DataFormat = DataFormat.Default)]
        public core.EquipInfo.data newEquip
        {
            get { return _newEquip; }
            set { _newEquip = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
