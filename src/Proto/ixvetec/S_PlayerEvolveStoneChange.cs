/*
 * Carries one optional int, evolveStone, at tag 1 of a protobuf-net message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_PlayerEvolveStoneChange
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private int _evolveStone;
        private IExtension extensionObject;

        /// <summary>
        /// Written as a plain varint only when nonzero; a missing field and an explicit 0 both
        /// decode to 0, so the reader cannot tell them apart.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"evolveStone", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int evolveStone
        {
            get { return _evolveStone; }
            set { _evolveStone = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
