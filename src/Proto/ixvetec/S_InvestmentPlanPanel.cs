/*
 * Describes a panel reply made of one required activity-info record and a list of award entries,
 * both written as length-delimited submessages.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ixvetec.S_InvestmentPlanPanel
{
    [global::ProtoBuf.ProtoContract(Name = @"data")]
    [global::System.Serializable]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The backing field has no initializer, so this is null until it is assigned or read from
        /// the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.IPActivityInfo.data info
        {
          get { return _info; }
          set { _info = value; }
        }
        private core.IPActivityInfo.data _info;

        /// <summary>
        /// Each award is a separate entry with the key byte 0x12 (field 2, wire type 2); nothing is
        /// written when the list is empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.IPActivityAward.data> award { get; } = new global::System.Collections.Generic.List<core.IPActivityAward.data>();

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
