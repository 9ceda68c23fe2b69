/*
 * Protobuf-net message pairing an optional int under tag 1 with an optional bool under tag 2.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace ixvetec.S_AcceptEntertainPrize
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        /// <summary>
        /// Plain varint under tag byte 0x08; 0 is omitted.
        /// </summary>
        private int _refId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"refId", DataFormat = DataFormat.TwosComplement)]
        public int refId
        {
            get { return _refId; }
            set { _refId = value; }
        }
        /// <summary>
        /// Written as varint 1 under tag byte 0x10 when true; false matches the default and writes
        /// nothing, so a missing field decodes as false.
        /// </summary>
        private bool _success = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(2, IsRequired = false, Name = @"success", DataFormat = DataFormat.Default)]
        public bool success
        {
            get { return _success; }
            set { _success = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
