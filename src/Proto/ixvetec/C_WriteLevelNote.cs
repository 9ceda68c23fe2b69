/*
 * Protobuf-net message carrying an int under tag 1 and a string under tag 2; both are optional and
 * are left off the wire while they hold their defaults.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace ixvetec.C_WriteLevelNote
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        private int _levelId = default(int);
        /// <summary>
        /// Zero is not written; 5 encodes as tag byte 0x08 then 0x05, and a negative value takes
        /// ten bytes as a plain varint.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"levelId", DataFormat = DataFormat.TwosComplement)]
        public int levelId
        {
            get { return _levelId; }
            set { _levelId = value; }
        }
        /// <summary>
        /// Written as length-prefixed UTF-8 under tag byte 0x12 only when non-empty.
        /// </summary>
        private string _content = string.Empty;
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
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
