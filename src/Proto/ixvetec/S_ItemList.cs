/*
 * Wraps a single repeated list of item records; the message has no other fields.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ixvetec.S_ItemList
{
    [global::ProtoBuf.ProtoContract(Name = @"data")]
    [global::System.Serializable]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Get-only with an initializer, so the list is never null; protobuf-net fills it by adding
        /// each tag-1 entry as it is read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.ItemInfo.data> list { get; } = new global::System.Collections.Generic.List<core.ItemInfo.data>();

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
