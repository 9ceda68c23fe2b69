/*
 * Protobuf-net message contract named data carrying one int, buyNum, in field 1. Undeclared fields
 * are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace ixvetec.C_Puzzle_BuyLinkTimes
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private int _buyNum = default(int);
        /// <summary>
        /// A buyNum of 0 is the default and is not written, so it reads back as 0.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name=@"buyNum", DataFormat = DataFormat.TwosComplement)]
        public int buyNum
        {
            get { return _buyNum; }
            set { _buyNum = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
