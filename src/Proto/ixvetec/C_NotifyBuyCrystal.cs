/*
 * Protobuf-net message contract named data with three optional strings: orderID in field 1,
 * signedData in field 2 and signature in field 3. Each is written as a length-prefixed UTF-8
 * value, and fields the contract does not declare are kept through the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace ixvetec.C_NotifyBuyCrystal
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private string _orderID = string.Empty;
        /// <summary>
        /// Backing fields start as empty strings to match DefaultValue, so an unset string is
        /// omitted on the wire and reads back as an empty string, not null.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name=@"orderID", DataFormat = DataFormat.Default)]
        public string orderID
        {
            get { return _orderID; }
            set { _orderID = value; }
        }
        private string _signedData = string.Empty;
        /// <summary>
        /// signedData is carried as text, so its bytes on the wire are the UTF-8 form of the
        /// string.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name=@"signedData", DataFormat = DataFormat.Default)]
        public string signedData
        {
            get { return _signedData; }
            set { _signedData = value; }
        }
        private string _signature = string.Empty;
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name=@"signature", DataFormat = DataFormat.Default)]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }
        /// <summary>
        /// Extensible.GetExtensionObject allocates the store only when createIfMissing is true, so
        /// a message with no unknown fields leaves this null.
        /// </summary>
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
