/*
 * Protobuf-net message wrapping a single required sub-message at tag 1.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_AddFriendInfo
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        /// <summary>
        /// Null until set; it is written length-delimited under tag byte 0x0A, and a decoded
        /// message builds a new instance here.
        /// </summary>
        private core.FriendInfo.data _info = null;
        [ProtoMember(1, IsRequired = true, Name = @"info", DataFormat = DataFormat.Default)]
        public core.FriendInfo.data info
        {
            get { return _info; }
            set { _info = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
