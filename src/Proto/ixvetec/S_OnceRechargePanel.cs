/*
 * Pairs a required nested info message at tag 1 with a repeated list of award messages at tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_OnceRechargePanel
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private core.ORActivityInfo.data _info;
        /// <summary>
        /// Readonly and created eagerly, so the list is never null; the deserializer appends each
        /// tag-2 entry through the getter, and an empty list writes nothing.
        /// </summary>
        private readonly List<core.ORActivityAward.data> _awards = new List<core.ORActivityAward.data>();
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = DataFormat.Default)]
        public core.ORActivityInfo.data info
        {
            get { return _info; }
            set { _info = value; }
        }
        [ProtoMember(2, Name=@"awards", DataFormat = DataFormat.Default)]
        public List<core.ORActivityAward.data> awards
        {
            get { return _awards; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
