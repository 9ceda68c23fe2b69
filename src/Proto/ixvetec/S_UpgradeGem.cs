/*
 * Carries a required core.ProtoEnum.GeneralErrorResult result on tag 1 and an optional long
 * goadJewelSid on tag 2 in a protobuf-net message named data, plus a store for unknown fields.
 */
using core;
using System;
using System.ComponentModel;
namespace ixvetec.S_UpgradeGem
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
        private core.ProtoEnum.GeneralErrorResult _result;
        /// <summary>
        /// Always written because it is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult result
        {
            get { return _result; }
            set { _result = value; }
        }
        private long _goadJewelSid;
        /// <summary>
        /// Omitted from the wire when 0, so a reader cannot tell a zero goadJewelSid from an absent
        /// one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goadJewelSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long goadJewelSid
        {
            get { return _goadJewelSid; }
            set { _goadJewelSid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
