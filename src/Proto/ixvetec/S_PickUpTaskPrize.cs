/*
 * Holds an optional int taskId at tag 1 and an optional success flag at tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_PickUpTaskPrize
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private int _taskId;
        private bool _success;
        private IExtension extensionObject;

        /// <summary>
        /// TwosComplement varint: a taskId of 1000 takes two bytes, and 0 is not sent at all.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"taskId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
        /// <summary>
        /// Reads back as false whenever the field is absent.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool success
        {
            get { return _success; }
            set { _success = value; }
        }
        /// <summary>
        /// Unknown tags land here and are written out again on serialization.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
