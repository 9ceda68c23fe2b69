/*
 * Protobuf-net message with one required sub-message under tag 1 and a repeated sub-message list
 * under tag 2.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;

namespace ixvetec.S_AccumRechargePanel
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        private core.ARActivityInfo.data _info = null;
        [ProtoMember(1, IsRequired = true, Name = @"info", DataFormat = DataFormat.Default)]
        public core.ARActivityInfo.data info
        {
            get { return _info; }
            set { _info = value; }
        }
        /// <summary>
        /// Readonly and exposed without a setter, so deserialization adds to this list in place;
        /// each element is written as its own tag 2 entry, and an empty list writes nothing.
        /// </summary>
        private readonly List<core.ARActivityAward.data> _award = new List<core.ARActivityAward.data>();
        [ProtoMember(2, Name = @"award", DataFormat = DataFormat.Default)]
        public List<core.ARActivityAward.data> award
        {
            get { return _award; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
