/*
 * Holds the protobuf message "data" with draw-related state: free-draw counts and remaining times
 * for gold, crystal and element draws, draw rates, begin and end dates, open flags, a discount, an
 * element type and a magicDrawCards list. All twenty members are optional. Scalars are written
 * only when they differ from 0 or false, and magicDrawCards, tag 11, is a repeated field written
 * entry by entry. A freshly constructed instance with nothing set therefore serializes to zero
 * bytes.
 */
namespace core.RandomCardInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Every scalar field starts at its CLR default, which matches its DefaultValue attribute,
        /// so an unset field and a field explicitly set to 0 or false look the same on the wire.
        /// </summary>
        private int _goldFreeDraw;
        /// <summary>
        /// goldFreeDrawRemainTime, like the other RemainTime fields, is a bare int with no unit
        /// fixed by this class, and a value of 0 cannot be told apart from an absent field.
        /// </summary>
        private int _goldFreeDrawRemainTime;
        private int _crystalFreeDraw;
        private int _crystalFreeDrawRemainTime;
        /// <summary>
        /// nextDrawRareCardTimes is stored as received, and this class does no counting toward it.
        /// </summary>
        private int _nextDrawRareCardTimes;
        /// <summary>
        /// The rate fields have no range check, so any int, including a negative one, is kept and
        /// written, and a negative rate costs ten bytes.
        /// </summary>
        private int _crystalDrawCardRate;
        private int _magicDrawCardRate;
        /// <summary>
        /// The magic draw's begin and end dates are separate ints, and nothing here checks that
        /// begin precedes end or links either date to isMagicDrawOpen.
        /// </summary>
        private int _magicDrawBeginDate;
        private int _magicDrawEndDate;
        /// <summary>
        /// A bool in Default format is a varint 0 or 1. Since false is the default and is omitted,
        /// only true puts tag 10 on the wire, at two bytes: the key and the value 1.
        /// </summary>
        private bool _isMagicDrawOpen;
        /// <summary>
        /// The list is readonly and created with the object, so magicDrawCards is never null.
        /// Deserialization adds to this list, so reading into an instance that already holds cards
        /// appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _magicDrawCards = new global::System.Collections.Generic.List<int>();
        private bool _hasFirstTenCrystalDraw;
        private int _magicDiscount;
        private int _elementDrawCardRate;
        private int _elementDrawBeginDate;
        private int _elementDrawEndDate;
        private bool _isElementDrawOpen;
        private int _elementType;
        private int _elementFreeDraw;
        private int _elementFreeDrawRemainTime;

        private global::ProtoBuf.IExtension extensionObject;

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"goldFreeDraw", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goldFreeDraw
        {
            get { return _goldFreeDraw; }
            set { _goldFreeDraw = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"goldFreeDrawRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goldFreeDrawRemainTime
        {
            get { return _goldFreeDrawRemainTime; }
            set { _goldFreeDrawRemainTime = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"crystalFreeDraw", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int crystalFreeDraw
        {
            get { return _crystalFreeDraw; }
            set { _crystalFreeDraw = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"crystalFreeDrawRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int crystalFreeDrawRemainTime
        {
            get { return _crystalFreeDrawRemainTime; }
            set { _crystalFreeDrawRemainTime = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nextDrawRareCardTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nextDrawRareCardTimes
        {
            get { return _nextDrawRareCardTimes; }
            set { _nextDrawRareCardTimes = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"crystalDrawCardRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int crystalDrawCardRate
        {
            get { return _crystalDrawCardRate; }
            set { _crystalDrawCardRate = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"magicDrawCardRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int magicDrawCardRate
        {
            get { return _magicDrawCardRate; }
            set { _magicDrawCardRate = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"magicDrawBeginDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int magicDrawBeginDate
        {
            get { return _magicDrawBeginDate; }
            set { _magicDrawBeginDate = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"magicDrawEndDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int magicDrawEndDate
        {
            get { return _magicDrawEndDate; }
            set { _magicDrawEndDate = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"isMagicDrawOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isMagicDrawOpen
        {
            get { return _isMagicDrawOpen; }
            set { _isMagicDrawOpen = value; }
        }
        /// <summary>
        /// This is an unpacked repeated int: for example, cards [7, 9] are written as two separate
        /// tag-11 entries of two bytes each, four bytes in total, while an empty list writes
        /// nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, Name = @"magicDrawCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> magicDrawCards
        {
            get { return _magicDrawCards; }
        }

        /// <summary>
        /// hasFirstTenCrystalDraw follows the same rule as the other flags: only true is written.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"hasFirstTenCrystalDraw", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool hasFirstTenCrystalDraw
        {
            get { return _hasFirstTenCrystalDraw; }
            set { _hasFirstTenCrystalDraw = value; }
        }

        /// <summary>
        /// magicDiscount is carried as an int, and this class does not apply it to anything.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"magicDiscount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int magicDiscount
        {
            get { return _magicDiscount; }
            set { _magicDiscount = value; }
        }

        /// <summary>
        /// The element draw repeats the magic draw's layout, with a rate, a date pair and an open
        /// flag under tags 14 to 17. It adds elementType and its own free-draw count and remaining
        /// time under tags 18 to 20, but it has no card list.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"elementDrawCardRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int elementDrawCardRate
        {
            get { return _elementDrawCardRate; }
            set { _elementDrawCardRate = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"elementDrawBeginDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int elementDrawBeginDate
        {
            get { return _elementDrawBeginDate; }
            set { _elementDrawBeginDate = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"elementDrawEndDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int elementDrawEndDate
        {
            get { return _elementDrawEndDate; }
            set { _elementDrawEndDate = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(bool))]
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"isElementDrawOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isElementDrawOpen
        {
            get { return _isElementDrawOpen; }
            set { _isElementDrawOpen = value; }
        }

        /// <summary>
        /// elementType is a plain int rather than an enum, so any value is accepted on read and
        /// write, and 0 is omitted like the other defaults.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"elementType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int elementType
        {
            get { return _elementType; }
            set { _elementType = value; }
        }

        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"elementFreeDraw", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int elementFreeDraw
        {
            get { return _elementFreeDraw; }
            set { _elementFreeDraw = value; }
        }

        /// <summary>
        /// Tag 20 is the highest in use. A new member must take an unused number above it so that
        /// old readers keep working, since they pass over tags they do not know.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"elementFreeDrawRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int elementFreeDrawRemainTime
        {
            get { return _elementFreeDrawRemainTime; }
            set { _elementFreeDrawRemainTime = value; }
        }

        /// <summary>
        /// Gives protobuf-net the unknown-field store, so tags above 20 sent by another peer are
        /// kept across a read and a write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
