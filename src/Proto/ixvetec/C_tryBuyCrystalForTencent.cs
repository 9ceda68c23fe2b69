/*
 * Protobuf-net message with an int under tag 1, nine strings under tags 2 to 10 and a second int
 * under tag 11. All members are optional and default to 0 or empty, and members at their defaults
 * are left out of the encoding. The strings sit at tags 2 to 10, one higher than the same-named
 * strings in the balance message above, so tag numbers cannot be carried over between the two
 * contracts.
 */
using System.ComponentModel;
using System;
using ProtoBuf;

namespace ixvetec.C_tryBuyCrystalForTencent
{
    [Serializable()]
    [ProtoContract(Name = @"data")]
    public class data : IExtensible
    {
        public data() { }


        /// <summary>
        /// Tag byte 0x08; a value of 300 encodes as 0x08 0xAC 0x02, low seven bits first with the
        /// continuation bit set.
        /// </summary>
        private int _goodsID = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"goodsID", DataFormat = DataFormat.TwosComplement)]
        public int goodsID
        {
            get { return _goodsID; }
            set { _goodsID = value; }
        }
        /// <summary>
        /// Tag byte 0x12, length-delimited UTF-8; skipped when empty.
        /// </summary>
        private string _sessionID = string.Empty;
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"sessionID", DataFormat = DataFormat.Default)]
        public string sessionID
        {
            get { return _sessionID; }
            set { _sessionID = value; }
        }
        private string _sessionType = string.Empty;
        [DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = @"sessionType", DataFormat = DataFormat.Default)]
        public string sessionType
        {
            get { return _sessionType; }
            set { _sessionType = value; }
        }
        /// <summary>
        /// Tag 4 with wire type 2 gives tag byte 0x22.
        /// </summary>
        private string _openid = string.Empty;
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"openid", DataFormat = DataFormat.Default)]
        public string openid
        {
            get { return _openid; }
            set { _openid = value; }
        }
        private string _openkey = string.Empty;
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"openkey", DataFormat = DataFormat.Default)]
        public string openkey
        {
            get { return _openkey; }
            set { _openkey = value; }
        }
        private string _payToken = string.Empty;
        [DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = @"payToken", DataFormat = DataFormat.Default)]
        public string payToken
        {
            get { return _payToken; }
            set { _payToken = value; }
        }
        private string _pf = string.Empty;
        [DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = @"pf", DataFormat = DataFormat.Default)]
        public string pf
        {
            get { return _pf; }
            set { _pf = value; }
        }
        private string _pfkey = string.Empty;
        [DefaultValue("")]
        [ProtoMember(8, IsRequired = false, Name = @"pfkey", DataFormat = DataFormat.Default)]
        public string pfkey
        {
            get { return _pfkey; }
            set { _pfkey = value; }
        }
        private string _appid = string.Empty;
        [DefaultValue("")]
        [ProtoMember(9, IsRequired = false, Name = @"appid", DataFormat = DataFormat.Default)]
        public string appid
        {
            get { return _appid; }
            set { _appid = value; }
        }
        /// <summary>
        /// Last string member, tag 10, tag byte 0x52.
        /// </summary>
        private string _appkey = string.Empty;
        [DefaultValue("")]
        [ProtoMember(10, IsRequired = false, Name = @"appkey", DataFormat = DataFormat.Default)]
        public string appkey
        {
            get { return _appkey; }
            set { _appkey = value; }
        }
        /// <summary>
        /// Tag 11 with wire type 0 gives tag byte 0x58; 0 is not written, and a negative amount
        /// costs ten bytes as a plain varint.
        /// </summary>
        private int _money = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(11, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// Keeps unknown fields from a decoded message so that re-serializing it does not drop
        /// them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
