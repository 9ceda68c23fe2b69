/*
 * Carries four optional integers at tags 1 to 4 of a protobuf-net message; any that equals 0 is
 * omitted on write and reads back as 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_NotifyTimeLimitGoods
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private int _goodsId;
        private int _goodsCount;
        private int _timeLeft;
        private int _uniqueId;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name=@"goodsId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int goodsId
        {
            get { return _goodsId; }
            set { _goodsId = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"goodsCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int goodsCount
        {
            get { return _goodsCount; }
            set { _goodsCount = value; }
        }
        /// <summary>
        /// Plain int varint: a timeLeft of 300 encodes in two bytes, and any value from 1 to 127 in
        /// one.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"timeLeft", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int timeLeft
        {
            get { return _timeLeft; }
            set { _timeLeft = value; }
        }
        /// <summary>
        /// Tag numbers are the wire identity; adding a field needs a tag not yet used here, and
        /// reusing one would misread data from the other side.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name=@"uniqueId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int uniqueId
        {
            get { return _uniqueId; }
            set { _uniqueId = value; }
        }
        /// <summary>
        /// Lets protobuf-net keep fields with unrecognised tags so they are written back out
        /// unchanged.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
