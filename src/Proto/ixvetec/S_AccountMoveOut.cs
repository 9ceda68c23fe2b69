/*
 * Protobuf-net message with a required enum under tag 1, an optional string under tag 2 and an
 * optional int under tag 3.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace ixvetec.S_AccountMoveOut
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        /// <summary>
        /// Required, so it is always written as a varint of the enum's numeric value, even when it
        /// is the zero member.
        /// </summary>
        private core.ProtoEnum.GeneralErrorResult _ret;
        [ProtoMember(1, IsRequired = true, Name = @"ret", DataFormat = DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        /// <summary>
        /// Tag byte 0x12; empty is the default and is omitted.
        /// </summary>
        private string _pwd = string.Empty;
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"pwd", DataFormat = DataFormat.Default)]
        public string pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }
        /// <summary>
        /// Tag byte 0x18; 0 is left out, and a negative value takes ten bytes.
        /// </summary>
        private int _remain = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"remain", DataFormat = DataFormat.TwosComplement)]
        public int remain
        {
            get { return _remain; }
            set { _remain = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
