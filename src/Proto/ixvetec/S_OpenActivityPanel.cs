/*
 * Returns a required enum result at tag 1 and an optional integer at tag 2 in a protobuf-net
 * message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_OpenActivityPanel
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private core.ProtoEnum.GeneralErrorResult _ret;
        private int _activity;
        private IExtension extensionObject;

        /// <summary>
        /// The enum goes out as its integer value, and IsRequired means it is written even when it
        /// holds the enum's zero value.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = DataFormat.TwosComplement)]
        public core.ProtoEnum.GeneralErrorResult ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        /// <summary>
        /// Omitted on write when 0.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"activity", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int activity
        {
            get { return _activity; }
            set { _activity = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
