/*
 * Defines a protobuf-net message contract with an optional success flag, a 64-bit sId, six ints
 * (activity, prizeGold, bossHp, damage, addExp, flameGold) and a repeated list of
 * CardTeamUpdateInfo.msg entries. Tags run from 1 to 9 with cardInfos at 7, between damage at 6
 * and addExp at 8, so the property declaration order does not follow tag order.
 */
namespace ixvetec.S_CommitBossFight
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Read-only and eagerly allocated, so it is never null. Decoding adds each entry in wire
        /// order, each message is written with its own tag 7 header, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<core.CardTeamUpdateInfo.msg> _cardInfos = new global::System.Collections.Generic.List<core.CardTeamUpdateInfo.msg>();
        [global::ProtoBuf.ProtoMember(7, Name=@"cardInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.CardTeamUpdateInfo.msg> cardInfos
        {
            get { return _cardInfos; }
        }
    
        private bool _success;
        private long _sId;
        private int _activity;
        private int _prizeGold;
        private int _bossHp;
        private int _damage;
        private int _addExp;
        private int _flameGold;
        private global::ProtoBuf.IExtension extensionObject;

        public data() {}

        /// <summary>
        /// Every scalar member here is optional with a zero or false default. Such values are
        /// omitted when writing, and a receiver reads absent members as zero.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool success
        {
            get { return _success; }
            set { _success = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long sId
        {
            get { return _sId; }
            set { _sId = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int activity
        {
            get { return _activity; }
            set { _activity = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"prizeGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int prizeGold
        {
            get { return _prizeGold; }
            set { _prizeGold = value; }
        }

        /// <summary>
        /// bossHp and damage are signed varints: a negative value would take ten bytes, while zero
        /// is not sent at all.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bossHp
        {
            get { return _bossHp; }
            set { _bossHp = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int damage
        {
            get { return _damage; }
            set { _damage = value; }
        }

        /// <summary>
        /// Tag 8 follows cardInfos at 7. Changing any tag number breaks compatibility with peers
        /// built from the same contract.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"addExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int addExp
        {
            get { return _addExp; }
            set { _addExp = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"flameGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int flameGold
        {
            get { return _flameGold; }
            set { _flameGold = value; }
        }

        /// <summary>
        /// Tags this class does not declare are kept in the extension object and written back on
        /// re-serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
