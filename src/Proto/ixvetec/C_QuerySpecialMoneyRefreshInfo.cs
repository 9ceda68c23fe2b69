/*
 * Defines a protobuf-net message with one required enum field, refreshType, at tag 1.
 */
namespace ixvetec.C_QuerySpecialMoneyRefreshInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        private core.ProtoEnum.MoneyRefreshType _refreshType;
        /// <summary>
        /// IsRequired is true and no DefaultValue is declared, so refreshType is written even when
        /// it holds default(MoneyRefreshType), the value the backing field starts at.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"refreshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.MoneyRefreshType refreshType
        {
            get { return _refreshType; }
            set { _refreshType = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
