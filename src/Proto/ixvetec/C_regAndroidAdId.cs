/*
 * Protobuf-net message holding one optional string under tag 1, omitted when empty.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace ixvetec.C_regAndroidAdId
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        /// <summary>
        /// Defaults to empty rather than null; a non-empty value goes out as tag byte 0x0A, a
        /// length prefix and the UTF-8 bytes.
        /// </summary>
        private string _regAdId = string.Empty;
        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name = @"regAdId", DataFormat = DataFormat.Default)]
        public string regAdId
        {
            get { return _regAdId; }
            set { _regAdId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
