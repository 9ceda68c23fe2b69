/*
 * Protobuf-net message contract named data pairing an int trialTypeId (field 1) with a repeated
 * int trialScoreId (field 2). Unknown fields survive through the extension object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace ixvetec.C_PickUpTrialScorePrize
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private int _trialTypeId = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"trialTypeId", DataFormat = DataFormat.TwosComplement)]
        public int trialTypeId
        {
            get { return _trialTypeId; }
            set { _trialTypeId = value; }
        }
        /// <summary>
        /// The list has no setter, so protobuf-net adds each decoded entry to this existing
        /// instance. With no IsPacked, each element is written as its own field-2 entry, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly List<int> _trialScoreId = new List<int>();
        [ProtoMember(2, Name=@"trialScoreId", DataFormat = DataFormat.TwosComplement)]
        public List<int> trialScoreId
        {
            get { return _trialScoreId; }
        }

        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
