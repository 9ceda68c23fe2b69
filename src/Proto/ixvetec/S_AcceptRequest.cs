/*
 * Protobuf-net message with a required enum under tag 1 and an optional long under tag 2.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace ixvetec.S_AcceptRequest
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        /// <summary>
        /// Marked required and given no default, so it is written even when it holds the enum's
        /// zero value, as a varint of its underlying number.
        /// </summary>
        private core.ProtoEnum.GuildAcceptJoinResult _result;
        [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
        public core.ProtoEnum.GuildAcceptJoinResult result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Varint under tag byte 0x10; 0 is skipped.
        /// </summary>
        private long _cid = default(long);
        [DefaultValue(default(long))]
        [ProtoMember(2, IsRequired = false, Name = @"cid", DataFormat = DataFormat.TwosComplement)]
        public long cid
        {
            get { return _cid; }
            set { _cid = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
