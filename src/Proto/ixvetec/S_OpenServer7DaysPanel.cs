/*
 * Sends a repeated list of nested SevenDayReward messages at tag 1 and nothing else.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_OpenServer7DaysPanel
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        /// <summary>
        /// Never null; on read, each tag-1 element is decoded and appended, so merging into an
        /// existing instance adds to its old entries.
        /// </summary>
        private readonly List<core.SevenDayReward.data> _status = new List<core.SevenDayReward.data>();
        private IExtension extensionObject;

        [ProtoMember(1, Name=@"status", DataFormat = DataFormat.Default)]
        public List<core.SevenDayReward.data> status
        {
            get { return _status; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
