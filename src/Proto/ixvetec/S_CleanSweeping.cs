/*
 * Defines a protobuf-net message contract that combines scalar results with two repeated lists.
 * Tags 1 to 5 hold an optional sucess flag and four ints (activity, levelID, addExp, attempts).
 * Tags 6 and 7 hold lists of CleanSweepingPrize and CardTeamUpdateInfo.msg messages. The lists are
 * declared first in the class, but only their tag numbers decide their identity on the wire.
 */
namespace ixvetec.S_CleanSweeping
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Read-only and allocated up front, so it is never null. Decoding appends each prize to
        /// this instance in wire order, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<core.CleanSweepingPrize.data> _sweepPrizeList = new global::System.Collections.Generic.List<core.CleanSweepingPrize.data>();
        [global::ProtoBuf.ProtoMember(6, Name=@"sweepPrizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.CleanSweepingPrize.data> sweepPrizeList
        {
            get { return _sweepPrizeList; }
        }
    
        /// <summary>
        /// The element type is the msg class inside CardTeamUpdateInfo rather than a data class.
        /// S_CommitBossFight uses the same type under the same tag 7.
        /// </summary>
        private readonly global::System.Collections.Generic.List<core.CardTeamUpdateInfo.msg> _cardInfos = new global::System.Collections.Generic.List<core.CardTeamUpdateInfo.msg>();
        [global::ProtoBuf.ProtoMember(7, Name=@"cardInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<core.CardTeamUpdateInfo.msg> cardInfos
        {
            get { return _cardInfos; }
        }
    
        private bool _sucess;
        private int _activity;
        private int _levelID;
        private int _addExp;
        private int _attempts;
        private global::ProtoBuf.IExtension extensionObject;

        public data() {}

        [global::System.ComponentModel.DefaultValueAttribute(default(bool))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sucess", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool sucess
        {
            get { return _sucess; }
            set { _sucess = value; }
        }

        /// <summary>
        /// Every int here uses TwosComplement varints and defaults to zero, so zero values are left
        /// out and negative values take ten bytes each.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int activity
        {
            get { return _activity; }
            set { _activity = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"levelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int levelID
        {
            get { return _levelID; }
            set { _levelID = value; }
        }

        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"addExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int addExp
        {
            get { return _addExp; }
            set { _addExp = value; }
        }

        /// <summary>
        /// Like the other ints, attempts cannot distinguish zero from absent.
        /// </summary>
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attempts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attempts
        {
            get { return _attempts; }
            set { _attempts = value; }
        }

        /// <summary>
        /// Holds tags not listed above so they survive a decode-then-encode round trip.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
