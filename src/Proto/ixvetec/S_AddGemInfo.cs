/*
 * Protobuf-net message holding a repeated list of nested messages under tag 1.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;

namespace ixvetec.S_AddGemInfo
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        /// <summary>
        /// Getter-only readonly list filled in place on decode; each element is its own
        /// length-delimited entry under tag byte 0x0A, and an empty list serializes to zero bytes.
        /// </summary>
        private readonly List<core.GemInfo.data> _gem = new List<core.GemInfo.data>();
        [ProtoMember(1, Name = @"gem", DataFormat = DataFormat.Default)]
        public List<core.GemInfo.data> gem
        {
            get { return _gem; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
