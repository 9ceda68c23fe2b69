/*
 * Holds a reply that pairs a required result code with optional revive-and-fight details: a mass
 * flag, a damage amount, a gotKiller flag, a list of prize records and a cooldown value.
 * protobuf-net leaves optional members that equal zero or false off the wire, so a reader cannot
 * tell an explicit zero from a missing field.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ixvetec.S_InstantlyReviveAndFightBoss
{
    [global::ProtoBuf.ProtoContract(Name = @"data")]
    [global::System.Serializable]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Because it is required, the result is written on every serialization, even when it holds
        /// the enum's zero value; TwosComplement encodes it as a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult res
        {
          get { return _res; }
          set { _res = value; }
        }
        private core.ProtoEnum.GeneralErrorResult _res;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mass", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool mass
        {
          get { return _mass; }
          set { _mass = value; }
        }
        private bool _mass;

        /// <summary>
        /// Written as a plain varint, so a damage of 300 takes two bytes (0xAC 0x02), while any
        /// negative value such as -1 takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int damage
        {
          get { return _damage; }
          set { _damage = value; }
        }
        private int _damage;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"gotKiller", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool gotKiller
        {
          get { return _gotKiller; }
          set { _gotKiller = value; }
        }
        private bool _gotKiller;

        /// <summary>
        /// Merging into an existing instance adds the incoming tag-5 entries to this list rather
        /// than replacing it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.FightPrize.data> prizeList { get; } = new global::System.Collections.Generic.List<core.FightPrize.data>();

        /// <summary>
        /// Zero is the default and is omitted when serializing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"getFightCD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int getFightCD
        {
          get { return _getFightCD; }
          set { _getFightCD = value; }
        }
        private int _getFightCD;

        /// <summary>
        /// Holds any fields read from the wire that this class does not declare; GetExtensionObject
        /// creates it only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
