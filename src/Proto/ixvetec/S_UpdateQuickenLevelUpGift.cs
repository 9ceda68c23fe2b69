/*
 * Wraps a single core.QLUActivityAward.data message as required tag 1 of a protobuf-net message
 * named data, with a slot that keeps unknown fields so they survive a round trip.
 */
using core;
using System;
namespace ixvetec.S_UpdateQuickenLevelUpGift
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
        private core.QLUActivityAward.data _award;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.QLUActivityAward.data award
        {
            get { return _award; }
            set { _award = value; }
        }
        /// <summary>
        /// Holds unrecognised fields read from the wire.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
