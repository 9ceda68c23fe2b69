/*
 * Carries a required core.ProtoEnum.VoteStatueResult eResult on tag 1 and three optional int32
 * fields, eStatueType, iSlot and rewardId, on tags 2 to 4, in a protobuf-net message named data.
 * eStatueType is a plain int rather than an enum, so any number decodes without mapping.
 */
using core;
using System;
using System.ComponentModel;
namespace ixvetec.S_VoteStatue
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
        private core.ProtoEnum.VoteStatueResult _eResult;
        /// <summary>
        /// Required, so it is written even when it holds the enum's zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.VoteStatueResult eResult
        {
            get { return _eResult; }
            set { _eResult = value; }
        }
        private int _eStatueType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"eStatueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int eStatueType
        {
            get { return _eStatueType; }
            set { _eStatueType = value; }
        }
        private int _iSlot;
        /// <summary>
        /// Defaults to 0 and is then left off the wire, so slot 0 and a missing slot decode alike.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"iSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int iSlot
        {
            get { return _iSlot; }
            set { _iSlot = value; }
        }
        private int _rewardId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardId
        {
            get { return _rewardId; }
            set { _rewardId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Stores unknown fields read from the wire.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
