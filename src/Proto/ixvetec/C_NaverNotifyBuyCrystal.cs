/*
 * Protobuf-net message contract named data with two optional strings, nonce in field 1 and
 * paymentSeq in field 2. Each is written as a length-prefixed UTF-8 value, and unknown fields
 * survive through the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace ixvetec.C_NaverNotifyBuyCrystal
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private string _nonce = string.Empty;
        /// <summary>
        /// The field starts as an empty string, matching DefaultValue, so an unset nonce writes
        /// nothing and reads back as an empty string.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name=@"nonce", DataFormat = DataFormat.Default)]
        public string nonce
        {
            get { return _nonce; }
            set { _nonce = value; }
        }
        private string _paymentSeq = string.Empty;
        /// <summary>
        /// An empty paymentSeq is skipped on the wire just like an empty nonce.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name=@"paymentSeq", DataFormat = DataFormat.Default)]
        public string paymentSeq
        {
            get { return _paymentSeq; }
            set { _paymentSeq = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
