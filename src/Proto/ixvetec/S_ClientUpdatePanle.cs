/*
 * Defines a protobuf-net message contract holding two required nested messages: a CUActivityInfo
 * at tag 1 and a CUActivityAward at tag 2.
 */
namespace ixvetec.S_ClientUpdatePanle
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Both reference fields start null after construction and are filled only by assignment or
        /// decoding.
        /// </summary>
        private core.CUActivityInfo.data _info;
        private core.CUActivityAward.data _award;
        private global::ProtoBuf.IExtension extensionObject;

        public data() {}

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.CUActivityInfo.data info
        {
            get { return _info; }
            set { _info = value; }
        }

        /// <summary>
        /// Each nested message is length-prefixed, so its own type sets its inner layout.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.CUActivityAward.data award
        {
            get { return _award; }
            set { _award = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
