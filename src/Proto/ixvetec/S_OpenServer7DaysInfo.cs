/*
 * Holds three optional ints at tags 1 to 3 of a protobuf-net message, each a varint that is
 * skipped on write when 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_OpenServer7DaysInfo
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        /// <summary>
        /// beginTime and endTime are 32-bit ints, so they can carry values only up to 2147483647;
        /// larger values would need a type change on both ends.
        /// </summary>
        private int _beginTime;
        private int _endTime;
        private int _day;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name=@"beginTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int beginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        /// <summary>
        /// No check links day, beginTime and endTime, so any combination, including endTime below
        /// beginTime, serializes as given.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"day", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int day
        {
            get { return _day; }
            set { _day = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
