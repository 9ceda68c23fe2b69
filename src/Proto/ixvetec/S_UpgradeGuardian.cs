/*
 * Carries a required core.ProtoEnum.GeneralErrorResult result on tag 1 and six optional int32
 * fields on tags 2 to 7 in a protobuf-net message named data. The int fields are type, critPower,
 * and the before and after pairs preLevel/nowLevel and preExp/nowExp. The class stores each pair
 * as set and computes no difference; a reader that wants the gain subtracts, so nowExp 150 minus
 * preExp 90 gives 60. Every optional field defaults to 0 and is omitted at 0.
 */
using core;
using System;
using System.ComponentModel;
namespace ixvetec.S_UpgradeGuardian
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
        private core.ProtoEnum.GeneralErrorResult _result;
        /// <summary>
        /// Required, so it is written even at the enum's zero value; the int fields below are
        /// skipped at 0 instead.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _critPower;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"critPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int critPower
        {
            get { return _critPower; }
            set { _critPower = value; }
        }
        private int _preLevel;
        /// <summary>
        /// Nothing here checks that nowLevel is at least preLevel; both are copied as received.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"preLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int preLevel
        {
            get { return _preLevel; }
            set { _preLevel = value; }
        }
        private int _nowLevel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"nowLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nowLevel
        {
            get { return _nowLevel; }
            set { _nowLevel = value; }
        }
        private int _preExp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"preExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int preExp
        {
            get { return _preExp; }
            set { _preExp = value; }
        }
        private int _nowExp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nowExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int nowExp
        {
            get { return _nowExp; }
            set { _nowExp = value; }
        }
        /// <summary>
        /// Keeps fields from the wire with tags other than 1 to 7, so they survive when the message
        /// is written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
