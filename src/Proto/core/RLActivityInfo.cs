/*
 * Describes the protobuf message "data" for an activity with recharge and lottery counters. It has
 * eight required members under tags 1 to 8, followed by two optional ones, pondNum and state.
 * Required members are always written. The optional ones are written only when they differ from
 * their DefaultValue, and when they are absent from the input they keep the value their field
 * started with.
 */
namespace core.RLActivityInfo
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"data")]
    public class data : global::ProtoBuf.IExtensible
    {
        private int _aid;
        private string _title;
        private int _beginTime;
        private int _endTime;
        /// <summary>
        /// needRecharge, lotteryMax, lotteryRemain and lotteryUsed are stored as received, and the
        /// class derives none of them from the others. For example, lotteryRemain is not recomputed
        /// as lotteryMax minus lotteryUsed.
        /// </summary>
        private int _needRecharge;
        private int _lotteryMax;
        private int _lotteryRemain;
        private int _lotteryUsed;
        private int _pondNum;
        /// <summary>
        /// Starts as string.Empty to match DefaultValue(""). As a result, an empty state is skipped
        /// on write, and a message without tag 10 reads back as empty rather than null. Changing
        /// one of the two without the other would make absent and empty behave differently.
        /// </summary>
        private string _state = string.Empty;

        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int aid
        {
            get { return _aid; }
            set { _aid = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int beginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"needRecharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int needRecharge
        {
            get { return _needRecharge; }
            set { _needRecharge = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"lotteryMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lotteryMax
        {
            get { return _lotteryMax; }
            set { _lotteryMax = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"lotteryRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lotteryRemain
        {
            get { return _lotteryRemain; }
            set { _lotteryRemain = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"lotteryUsed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lotteryUsed
        {
            get { return _lotteryUsed; }
            set { _lotteryUsed = value; }
        }

        /// <summary>
        /// pondNum defaults to 0, so a value of 0 is not written, and a reader cannot tell a sent 0
        /// from a missing tag 9.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"pondNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pondNum
        {
            get { return _pondNum; }
            set { _pondNum = value; }
        }

        /// <summary>
        /// Unlike title, state is optional: title is written on every serialize, while state is
        /// written only when it is non-empty.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string state
        {
            get { return _state; }
            set { _state = value; }
        }

        /// <summary>
        /// Supplies the unknown-field store on demand, which protobuf-net uses to keep tags other
        /// than 1 to 10.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
