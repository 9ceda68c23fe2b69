/*
 * Carries optional 64-bit sId and pickUpTime values at tags 1 and 2 and an optional success flag
 * at tag 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_PickUpMail
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private long _sId;
        /// <summary>
        /// Stored as a long, so it can hold values beyond the int range used by the int timing
        /// fields in these messages; as with them, 0 is not written.
        /// </summary>
        private long _pickUpTime;
        private bool _success;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name=@"sId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long sId
        {
            get { return _sId; }
            set { _sId = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"pickUpTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long pickUpTime
        {
            get { return _pickUpTime; }
            set { _pickUpTime = value; }
        }
        /// <summary>
        /// A false flag adds no bytes; true adds two, the tag byte and the value 1.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"success", DataFormat = DataFormat.Default)]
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
