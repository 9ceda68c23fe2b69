/*
 * Holds a required res enum and three optional numbers, a 64-bit sId and ints bossHp and
 * bossGrade, as fields 1 to 4; each number is skipped on write when it is 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_EnterBossLevel {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : pb::IExtensible {
        private core.ProtoEnum.GeneralErrorResult _res;
        private long _sId;
        private int _bossHp;
        private int _bossGrade;
        private pb::IExtension extensionObject;

        public data() {
        }

        /// <summary>
        /// Required with no DefaultValue, so res is emitted even when it holds 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult res {
            get { return _res; }
            set { _res = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long sId {
            get { return _sId; }
            set { _sId = value; }
        }

        /// <summary>
        /// bossHp goes out as a plain varint: 1000 becomes 0x18 0xE8 0x07, a negative bossHp costs
        /// ten bytes, and 0 is not written and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int bossHp {
            get { return _bossHp; }
            set { _bossHp = value; }
        }

        /// <summary>
        /// bossGrade sits under tag 0x20; an absent grade and grade 0 cannot be told apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bossGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int bossGrade {
            get { return _bossGrade; }
            set { _bossGrade = value; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
#endregion
#pragma warning restore 1591, 0612, 3021
