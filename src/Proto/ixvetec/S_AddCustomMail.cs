/*
 * Protobuf-net message that wraps one required nested message under tag 1.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_AddCustomMail
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        /// <summary>
        /// Starts null; once set, it is written length-delimited under tag byte 0x0A, and decoding
        /// fills it with a new instance.
        /// </summary>
        private core.MailInfo.data _newMail = null;
        [ProtoMember(1, IsRequired = true, Name = @"newMail", DataFormat = DataFormat.Default)]
        public core.MailInfo.data newMail
        {
            get { return _newMail; }
            set { _newMail = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
