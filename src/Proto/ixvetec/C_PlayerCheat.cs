/*
 * Protobuf-net message contract named data holding one string, value, in field 1. Undeclared
 * incoming fields are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace ixvetec.C_PlayerCheat
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private string _value = string.Empty;
        /// <summary>
        /// An empty value matches the default and is omitted, so it reads back as an empty string.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = DataFormat.Default)]
        public string value
        {
            get { return _value; }
            set { _value = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
