/*
 * Holds one optional integer, remainTime, at tag 1 of a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_NotifyNextRecoverArenaDailyFightCountInfo
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private int _remainTime;
        private IExtension extensionObject;

        /// <summary>
        /// Written as a varint; 0 matches the default and is omitted, and a negative value would
        /// cost ten bytes because TwosComplement does not zigzag-encode.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"remainTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int remainTime
        {
            get { return _remainTime; }
            set { _remainTime = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
