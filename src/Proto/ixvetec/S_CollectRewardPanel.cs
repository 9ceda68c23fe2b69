/*
 * Defines a protobuf-net message contract combining one required CollectPannelInfo message at tag
 * 1 with two repeated lists: award (CollectRewardInfo) at tag 2 and achieve (CollectAchieveInfo)
 * at tag 3. The info property is declared after the lists, but tag numbers alone fix the wire
 * layout.
 */
namespace ixvetec.S_CollectRewardPanel
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private core.CollectPannelInfo.data _info;
        /// <summary>
        /// Allocated up front and never replaced, so it is never null. Decoding appends into it,
        /// and an empty list emits nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<core.CollectRewardInfo.data> _award = new global::System.Collections.Generic.List<core.CollectRewardInfo.data>();
        [global::ProtoBuf.ProtoMember(2, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.CollectRewardInfo.data> award
        {
            get { return _award; }
        }
    
        /// <summary>
        /// achieve follows the same rules: it is filled in place and keeps wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<core.CollectAchieveInfo.data> _achieve = new global::System.Collections.Generic.List<core.CollectAchieveInfo.data>();
        [global::ProtoBuf.ProtoMember(3, Name=@"achieve", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.CollectAchieveInfo.data> achieve
        {
            get { return _achieve; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;

        public data() {}

        /// <summary>
        /// Required, yet its backing field starts null until it is assigned or decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.CollectPannelInfo.data info
        {
            get { return _info; }
            set { _info = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
