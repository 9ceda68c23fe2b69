/*
 * Holds a required res enum, an optional 64-bit sId, an optional int enhanceTimes and a repeated
 * list of core.EnhanceEquipInfo.data, fields 1 to 4; protobuf-net writes them in that order and
 * skips sId and enhanceTimes at 0.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_EnhanceEquip {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : pb::IExtensible {
        private core.ProtoEnum.EnhanceEquipResult _res;
        private long _sId;
        private int _enhanceTimes;
        /// <summary>
        /// The infos list is built with the instance and has no setter, so it is never null and
        /// reads append into it.
        /// </summary>
        private readonly scg::List<core.EnhanceEquipInfo.data> _infos = new scg::List<core.EnhanceEquipInfo.data>();
        private pb::IExtension extensionObject;

        public data() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.EnhanceEquipResult res {
            get { return _res; }
            set { _res = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long sId {
            get { return _sId; }
            set { _sId = value; }
        }

        /// <summary>
        /// An enhanceTimes of 0 and an absent value read back the same; 10 is sent as 0x18 0x0A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"enhanceTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int enhanceTimes {
            get { return _enhanceTimes; }
            set { _enhanceTimes = value; }
        }

        /// <summary>
        /// Each info is a separate length-delimited entry under tag 0x22; an empty list adds no
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public scg::List<core.EnhanceEquipInfo.data> infos {
            get { return _infos; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
#endregion
#pragma warning restore 1591, 0612, 3021
