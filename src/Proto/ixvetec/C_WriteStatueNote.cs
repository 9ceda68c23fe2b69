/*
 * Protobuf-net message with two ints under tags 1 and 2 and a string under tag 3, each optional
 * and omitted while at its default of 0 or empty.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace ixvetec.C_WriteStatueNote
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        private int _eStatueType = default(int);
        /// <summary>
        /// Encoded as a plain varint, so a negative value costs ten bytes; 0 is skipped entirely.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"eStatueType", DataFormat = DataFormat.TwosComplement)]
        public int eStatueType
        {
            get { return _eStatueType; }
            set { _eStatueType = value; }
        }
        private int _iSlot = default(int);
        /// <summary>
        /// Tag byte is 0x10: field 2 shifted left three bits, wire type 0.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"iSlot", DataFormat = DataFormat.TwosComplement)]
        public int iSlot
        {
            get { return _iSlot; }
            set { _iSlot = value; }
        }
        private string _content = string.Empty;
        /// <summary>
        /// Length-delimited UTF-8 under tag byte 0x1A; an empty string writes nothing.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
