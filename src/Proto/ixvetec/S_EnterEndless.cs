/*
 * Holds a required res enum, an optional level and remainCount, and a repeated list of
 * core.EndlessCardInfo.data; field numbers, not declaration order, set the layout, so cardInfos
 * comes last as field 4.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace ixvetec.S_EnterEndless {

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : pb::IExtensible {
        private core.ProtoEnum.EndlessResult _res;
        private int _level;
        /// <summary>
        /// Declared before remainCount but numbered 4, so protobuf-net writes it after field 3; the
        /// list is never null and reads append into it.
        /// </summary>
        private readonly scg::List<core.EndlessCardInfo.data> _cardInfos = new scg::List<core.EndlessCardInfo.data>();
        private int _remainCount;
        private pb::IExtension extensionObject;

        public data() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.EndlessResult res {
            get { return _res; }
            set { _res = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int level {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// A remainCount of 0 is omitted and reads back as 0; 2 becomes 0x18 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"remainCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int remainCount {
            get { return _remainCount; }
            set { _remainCount = value; }
        }

        /// <summary>
        /// Each card info is its own length-delimited entry under tag 0x22, so an empty list adds
        /// no bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"cardInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public scg::List<core.EndlessCardInfo.data> cardInfos {
            get { return _cardInfos; }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
        }
    }
}
#endregion
#pragma warning restore 1591, 0612, 3021
