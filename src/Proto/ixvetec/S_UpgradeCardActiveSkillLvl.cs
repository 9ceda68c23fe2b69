/*
 * Carries a required core.ProtoEnum.GeneralErrorResult res on tag 1, an optional long sId on tag 2
 * and an optional int activeSkillLvl on tag 3, in a protobuf-net message named data. The class
 * keeps all three as set.
 */
using core;
using System;
using System.ComponentModel;
namespace ixvetec.S_UpgradeCardActiveSkillLvl
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
        private core.ProtoEnum.GeneralErrorResult _res;
        /// <summary>
        /// Required, so protobuf-net writes res even when it holds the enum's zero value; it is
        /// encoded as the varint of its underlying number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        private long _sId;
        /// <summary>
        /// Optional int64 that is left off the wire when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long sId
        {
            get { return _sId; }
            set { _sId = value; }
        }
        private int _activeSkillLvl;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activeSkillLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int activeSkillLvl
        {
            get { return _activeSkillLvl; }
            set { _activeSkillLvl = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
