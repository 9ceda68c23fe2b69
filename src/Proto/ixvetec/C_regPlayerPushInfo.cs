/*
 * Protobuf-net message of three optional strings under tags 1, 2 and 3; each is sent only when
 * non-empty, so an all-empty instance serializes to zero bytes.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace ixvetec.C_regPlayerPushInfo
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        /// <summary>
        /// Tag byte 0x0A; the setter stores whatever it is given without checks.
        /// </summary>
        private string _serverKey = string.Empty;
        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name = @"serverKey", DataFormat = DataFormat.Default)]
        public string serverKey
        {
            get { return _serverKey; }
            set { _serverKey = value; }
        }
        private string _regId = string.Empty;
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"regId", DataFormat = DataFormat.Default)]
        public string regId
        {
            get { return _regId; }
            set { _regId = value; }
        }
        /// <summary>
        /// Tag 3 with wire type 2 gives tag byte 0x1A.
        /// </summary>
        private string _platform = string.Empty;
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"platform", DataFormat = DataFormat.Default)]
        public string platform
        {
            get { return _platform; }
            set { _platform = value; }
        }
        /// <summary>
        /// Lazily created store for unknown tags met while reading.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
