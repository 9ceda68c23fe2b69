#pragma warning disable CS1591, CS0612, CS3021
namespace ixvetec.S_HireMercenary
{
    [global::ProtoBuf.ProtoContract(Name = @"data")]
    [global::System.Serializable]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Optional with a declared default of false, so false is left off the wire; true is
        /// written as the key byte 0x08 (tag 1, varint) followed by 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool res
        {
          get { return _res; }
          set { _res = value; }
        }
        private bool _res;

        /// <summary>
        /// The list is get-only and created up front, so it is never null, and reading adds each
        /// tag-2 entry to it; an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"equipInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.EquipInfo.data> equipInfos { get; } = new global::System.Collections.Generic.List<core.EquipInfo.data>();

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
