/*
 * Carries seven optional fields of a protobuf-net message, one string and six integers, each tied
 * to a tag from 1 to 7. A field equal to its declared default is left out when writing, so a
 * reader cannot tell a zero from an absent value.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace ixvetec.S_NotifyBuyCrystalResult
{
    [ProtoContract(Name=@"data")]
    [Serializable]
    public class data : IExtensible
    {
        private int _res;
        /// <summary>
        /// Starts as string.Empty so it agrees with DefaultValue and is skipped on write until it
        /// is set.
        /// </summary>
        private string _orderId = string.Empty;
        private int _goodsId;
        private int _rechargeCount;
        private int _rechargeForfreeCount;
        private int _oldVipLvl;
        private int _vipLvl;
        private IExtension extensionObject;

        /// <summary>
        /// TwosComplement writes the int as a plain varint: 3 takes one byte, while any negative
        /// value such as -1 takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// orderId is tag 3 though it is declared before goodsId at tag 2; the tag, not the
        /// declaration order, identifies the field on the wire, so renumbering breaks peers.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"orderId", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
        [ProtoMember(2, IsRequired = false, Name=@"goodsId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int goodsId
        {
            get { return _goodsId; }
            set { _goodsId = value; }
        }
        [ProtoMember(4, IsRequired = false, Name=@"rechargeCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rechargeCount
        {
            get { return _rechargeCount; }
            set { _rechargeCount = value; }
        }
        [ProtoMember(5, IsRequired = false, Name=@"rechargeForfreeCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rechargeForfreeCount
        {
            get { return _rechargeForfreeCount; }
            set { _rechargeForfreeCount = value; }
        }
        [ProtoMember(6, IsRequired = false, Name=@"oldVipLvl", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int oldVipLvl
        {
            get { return _oldVipLvl; }
            set { _oldVipLvl = value; }
        }
        [ProtoMember(7, IsRequired = false, Name=@"vipLvl", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int vipLvl
        {
            get { return _vipLvl; }
            set { _vipLvl = value; }
        }
        /// <summary>
        /// Returns the store for unknown tags, creating it only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
}
