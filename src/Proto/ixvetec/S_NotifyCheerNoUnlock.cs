/*
 * Wraps a single nested core.CheerCard.data message at tag 1, written as a length-prefixed
 * sub-message.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_NotifyCheerNoUnlock
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private core.CheerCard.data _cheer;
        private IExtension extensionObject;

        /// <summary>
        /// Marked required, unlike most fields in these messages, and given no DefaultValue, so the
        /// writer does not omit it as a default.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"cheer", DataFormat = DataFormat.Default)]
        public core.CheerCard.data cheer
        {
            get { return _cheer; }
            set { _cheer = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
