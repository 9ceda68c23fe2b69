/*
 * Defines a notification that wraps one required group record, written as a length-delimited
 * submessage under tag 1.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ixvetec.S_JinBiaoSaiNotifyNewGroup
{
    [global::ProtoBuf.ProtoContract(Name = @"data")]
    [global::System.Serializable]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until it is assigned or read, because the backing field has no initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"group", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.JinBiaoSai.groupInfo group
        {
          get { return _group; }
          set { _group = value; }
        }
        private core.JinBiaoSai.groupInfo _group;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
