/*
 * Defines a reply that holds only a required result code, sent as field 1.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ixvetec.S_JinBiaoSaiBeginFight
{
    [global::ProtoBuf.ProtoContract(Name = @"data")]
    [global::System.Serializable]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so it is written on each serialization; under TwosComplement, a negative enum
        /// value would take ten varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult result
        {
          get { return _result; }
          set { _result = value; }
        }
        private core.ProtoEnum.GeneralErrorResult _result;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
