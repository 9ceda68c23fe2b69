/*
 * Protobuf-net message whose only field is a required enum result at tag 1.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_AddChatMail
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        /// <summary>
        /// Always written, as tag byte 0x08 and a varint of the enum's number, even when it holds
        /// the zero member.
        /// </summary>
        private core.ProtoEnum.SendChatMailResult _res;
        [ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public core.ProtoEnum.SendChatMailResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
