/*
 * Wraps one required core.FightReviewInfo.data message on tag 1 of a protobuf-net message named
 * data. The setter keeps the given instance, so the message shares that object with the caller.
 */
using core;
using System;
namespace ixvetec.S_UrlQueryFightReviewInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
        private core.FightReviewInfo.data _fightReview;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fightReview", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.FightReviewInfo.data fightReview
        {
            get { return _fightReview; }
            set { _fightReview = value; }
        }
        /// <summary>
        /// Holds fields the class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
