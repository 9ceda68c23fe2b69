/*
 * Pairs an optional int32 grade on tag 1 with a repeated list of core.RLActivityLottery.data on
 * tag 2 in a protobuf-net message named data, plus a store for unknown fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace ixvetec.S_UpdateRechargeLotteryList
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public partial class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is readonly and created with the object, so it is never null; protobuf-net
        /// appends decoded items to it, writes each item as its own tag 2 entry, and writes nothing
        /// for an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<core.RLActivityLottery.data> _lotterys = new global::System.Collections.Generic.List<core.RLActivityLottery.data>();
        [global::ProtoBuf.ProtoMember(2, Name=@"lotterys", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.RLActivityLottery.data> lotterys
        {
            get { return _lotterys; }
        }
  
        private int _grade;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
