/*
 * Carries one optional int, activity, at tag 1 of a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_PlayerActivityChange
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private int _activity;
        private IExtension extensionObject;

        /// <summary>
        /// Sent as a varint only when nonzero; a reader that gets no tag 1 leaves activity at 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"activity", DataFormat = DataFormat.TwosComplement)]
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
