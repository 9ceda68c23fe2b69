/*
 * Holds a repeated list of ints, borderIdList, at tag 1 of a protobuf-net message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_PlayerBorderIconList
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        /// <summary>
        /// Never reassigned; an empty list writes no bytes, and otherwise each id goes out as its
        /// own tag-1 varint.
        /// </summary>
        private readonly List<int> _borderIdList = new List<int>();
        private IExtension extensionObject;

        [ProtoMember(1, Name=@"borderIdList", DataFormat = DataFormat.TwosComplement)]
        public List<int> borderIdList
        {
            get { return _borderIdList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
