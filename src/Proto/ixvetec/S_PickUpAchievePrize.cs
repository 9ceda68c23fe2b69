/*
 * Holds an optional 64-bit prizeSId at tag 1 and an optional success flag at tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_PickUpAchievePrize
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        /// <summary>
        /// A long in TwosComplement uses up to ten bytes; 0 is omitted, so an id of 0 looks the
        /// same as no id.
        /// </summary>
        private long _prizeSId;
        private bool _success;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name=@"prizeSId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long prizeSId
        {
            get { return _prizeSId; }
            set { _prizeSId = value; }
        }
        /// <summary>
        /// false is the default and is not written; true goes out as a one-byte varint 1.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool success
        {
            get { return _success; }
            set { _success = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
