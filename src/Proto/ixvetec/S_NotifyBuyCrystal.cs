/*
 * Defines a protobuf-net message with an integer result and two strings, which ProtoBuf serializes
 * by tag numbers 1 to 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_NotifyBuyCrystal
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private int _res;
        /// <summary>
        /// Both strings start empty to match their DefaultValue of "", so a fresh instance writes
        /// neither field, and a message without them reads back as empty.
        /// </summary>
        private string _signedData = string.Empty;
        private string _signature = string.Empty;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int res
        {
            get { return _res; }
            set { _res = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"signedData", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string signedData
        {
            get { return _signedData; }
            set { _signedData = value; }
        }
        [ProtoMember(3, IsRequired = false, Name=@"signature", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }
        /// <summary>
        /// Hands protobuf-net a lazily created store for fields with unknown tags, so those fields
        /// survive a read and a rewrite.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
