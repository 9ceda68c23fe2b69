/*
 * Combines an optional success flag at tag 1, an optional int trialTypeId at tag 2 and a repeated
 * int list trialScoreId at tag 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_PickUpTrialScorePrize
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private bool _success;
        private int _trialTypeId;
        /// <summary>
        /// Readonly and never null; it is not packed, so each int is written as its own tag-3
        /// varint and appended on read.
        /// </summary>
        private readonly List<int> _trialScoreId = new List<int>();
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool success
        {
            get { return _success; }
            set { _success = value; }
        }
        /// <summary>
        /// 0 is the default and is omitted, so a trialTypeId of 0 and a missing one read the same.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"trialTypeId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int trialTypeId
        {
            get { return _trialTypeId; }
            set { _trialTypeId = value; }
        }
        [ProtoMember(3, Name=@"trialScoreId", DataFormat = DataFormat.TwosComplement)]
        public List<int> trialScoreId
        {
            get { return _trialScoreId; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
