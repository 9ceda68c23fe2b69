/*
 * Carries a repeated list of nested UniformItem messages at tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_PetChipList
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        /// <summary>
        /// Getter-only and readonly, so callers add to the list rather than replace it; each
        /// element is written as its own length-prefixed tag-1 entry.
        /// </summary>
        private readonly List<core.UniformItem.data> _list = new List<core.UniformItem.data>();
        private IExtension extensionObject;

        [ProtoMember(1, Name=@"list", DataFormat = DataFormat.Default)]
        public List<core.UniformItem.data> list
        {
            get { return _list; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
