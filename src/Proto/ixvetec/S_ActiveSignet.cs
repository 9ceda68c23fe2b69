/*
 * Protobuf-net message with a required enum result under tag 1 and an optional int under tag 2.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace ixvetec.S_ActiveSignet
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        /// <summary>
        /// No initializer, so a new instance holds the enum's zero value, and because it is
        /// required it is written even then.
        /// </summary>
        private core.ProtoEnum.GeneralErrorResult _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Varint under tag byte 0x10; 0 is not sent.
        /// </summary>
        private int _signetRefid = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"signetRefid", DataFormat = DataFormat.TwosComplement)]
        public int signetRefid
        {
            get { return _signetRefid; }
            set { _signetRefid = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
