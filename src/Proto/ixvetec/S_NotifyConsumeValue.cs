/*
 * Holds one optional integer, consumeValue, at tag 1 of a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_NotifyConsumeValue
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private int _consumeValue;
        private IExtension extensionObject;

        /// <summary>
        /// A value of 0 equals the DefaultValue and is not written, so a zero and a missing field
        /// both read back as 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"consumeValue", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int consumeValue
        {
            get { return _consumeValue; }
            set { _consumeValue = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
