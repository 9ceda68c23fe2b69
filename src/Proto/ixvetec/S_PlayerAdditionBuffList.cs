/*
 * Holds a repeated list of ints, buffList, at tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixvetec.S_PlayerAdditionBuffList
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        /// <summary>
        /// Readonly and created eagerly, so readers append into it and it is never null; each entry
        /// is a separate unpacked varint.
        /// </summary>
        private readonly List<int> _buffList = new List<int>();
        private IExtension extensionObject;

        [ProtoMember(1, Name=@"buffList", DataFormat = DataFormat.TwosComplement)]
        public List<int> buffList
        {
            get { return _buffList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
