/*
 * Defines a protobuf-net message that holds one optional string, name, at tag 1.
 */
namespace ixvetec.C_QueryGuildShortInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private string _name = string.Empty;
        /// <summary>
        /// Written length-prefixed as UTF-8. A value equal to the declared default is skipped on
        /// write, and the backing field starts at that same default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
