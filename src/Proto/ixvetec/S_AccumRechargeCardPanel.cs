/*
 * Protobuf-net message nesting two required sub-messages under tags 1 and 2, each encoded as a
 * length-delimited embedded message.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_AccumRechargeCardPanel
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        /// <summary>
        /// Starts null; as a required member it is expected to be set before the message is
        /// written.
        /// </summary>
        private core.ARActivityInfo.data _info = null;
        [ProtoMember(1, IsRequired = true, Name = @"info", DataFormat = DataFormat.Default)]
        public core.ARActivityInfo.data info
        {
            get { return _info; }
            set { _info = value; }
        }
        /// <summary>
        /// Tag byte 0x12; the nested message's bytes follow its length prefix.
        /// </summary>
        private core.ARActivityAward.data _award = null;
        [ProtoMember(2, IsRequired = true, Name = @"award", DataFormat = DataFormat.Default)]
        public core.ARActivityAward.data award
        {
            get { return _award; }
            set { _award = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
