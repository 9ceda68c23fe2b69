/*
 * Holds a reply of six optional ints on tags 1 to 6 as a protobuf-net message. Each defaults to 0
 * and is left out of the bytes at 0, so a message with no fields decodes with all six at 0, and a
 * reader cannot tell a sent 0 from a missing one. canBuy and showRechargeRes are ints rather than
 * bools, so any number the sender uses is kept.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using core.ProtoEnum;


namespace ixvetec
{
    namespace S_getBalanceForTencent
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            
            /// <summary>
            /// ret and reason are plain ints rather than core.ProtoEnum values like the result
            /// fields of other replies, so no enum mapping applies when they are read.
            /// </summary>
            private int _ret = default(int);
            [DefaultValue(default(int))]
            [ProtoMember(1, IsRequired = false, Name="ret", DataFormat = DataFormat.TwosComplement)]
            public int ret
            {
              get { return this._ret; }
              set { this._ret = value; }
            }

            private int _reason = default(int);
            [DefaultValue(default(int))]
            [ProtoMember(2, IsRequired = false, Name="reason", DataFormat = DataFormat.TwosComplement)]
            public int reason
            {
              get { return this._reason; }
              set { this._reason = value; }
            }

            /// <summary>
            /// balance and amountOfRecharge are signed 32-bit; a value of 300 takes two varint
            /// bytes after the tag, and a negative one takes ten.
            /// </summary>
            private int _balance = default(int);
            [DefaultValue(default(int))]
            [ProtoMember(3, IsRequired = false, Name="balance", DataFormat = DataFormat.TwosComplement)]
            public int balance
            {
              get { return this._balance; }
              set { this._balance = value; }
            }

            private int _canBuy = default(int);
            [DefaultValue(default(int))]
            [ProtoMember(4, IsRequired = false, Name="canBuy", DataFormat = DataFormat.TwosComplement)]
            public int canBuy
            {
              get { return this._canBuy; }
              set { this._canBuy = value; }
            }

            private int _showRechargeRes = default(int);
            [DefaultValue(default(int))]
            [ProtoMember(5, IsRequired = false, Name="showRechargeRes", DataFormat = DataFormat.TwosComplement)]
            public int showRechargeRes
            {
              get { return this._showRechargeRes; }
              set { this._showRechargeRes = value; }
            }

            private int _amountOfRecharge = default(int);
            [DefaultValue(default(int))]
            [ProtoMember(6, IsRequired = false, Name="amountOfRecharge", DataFormat = DataFormat.TwosComplement)]
            public int amountOfRecharge
            {
              get { return this._amountOfRecharge; }
              set { this._amountOfRecharge = value; }
            }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
