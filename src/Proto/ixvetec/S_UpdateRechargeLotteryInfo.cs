/*
 * Carries three optional int32 counters, need, remain and used, on tags 1 to 3 of a protobuf-net
 * message named data. The class only stores them and ties none to another, so any sum such as
 * remain plus used is left to the reader. Each defaults to 0 and is omitted from the wire when 0,
 * so a decoded 0 may mean either a sent zero or an absent field.
 */
using System;
using System.ComponentModel;
namespace ixvetec.S_UpdateRechargeLotteryInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
        private int _need;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"need", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int need
        {
            get { return _need; }
            set { _need = value; }
        }
        private int _remain;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"remain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int remain
        {
            get { return _remain; }
            set { _remain = value; }
        }
        private int _used;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"used", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int used
        {
            get { return _used; }
            set { _used = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
