/*
 * Protobuf-net message carrying a single required nested message at tag 1.
 */
using System;
using ProtoBuf;

namespace ixvetec.S_AddCard
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        /// <summary>
        /// Defaults to null; it is encoded length-delimited, so a reader can skip it by its length
        /// prefix.
        /// </summary>
        private core.CardInfo.data _card = null;
        [ProtoMember(1, IsRequired = true, Name = @"card", DataFormat = DataFormat.Default)]
        public core.CardInfo.data card
        {
            get { return _card; }
            set { _card = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
