/*
 * Describes one award entry as a protobuf-net message: three required integers on tags 1 to 3 and
 * a repeated tag 4 of core.UniformItem.data items, plus a buffer that carries fields this contract
 * does not declare.
 */
using System;
using ProtoBuf;
using core.UniformItem;
using System.Collections.Generic;


namespace core
{
    namespace ARActivityAward
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            private int _awardID;
            /// <summary>
            /// Required with TwosComplement, so the value is written as a plain varint even when it
            /// is 0; for example 1 takes one byte after the tag while -1 takes ten.
            /// </summary>
            [ProtoMember(1, IsRequired = true, Name="awardID", DataFormat = DataFormat.TwosComplement)]
            public int awardID
            {
              get { return this._awardID; }
              set { this._awardID = value; }
            }

            private int _status;
            [ProtoMember(2, IsRequired = true, Name="status", DataFormat = DataFormat.TwosComplement)]
            public int status
            {
              get { return this._status; }
              set { this._status = value; }
            }

            private int _recharge;
            [ProtoMember(3, IsRequired = true, Name="recharge", DataFormat = DataFormat.TwosComplement)]
            public int recharge
            {
              get { return this._recharge; }
              set { this._recharge = value; }
            }
          
            /// <summary>
            /// Get-only and readonly, so protobuf-net appends decoded items into this one list
            /// instead of replacing it; an empty list writes nothing for tag 4.
            /// </summary>
            private readonly List<core.UniformItem.data> _itemList = new List<core.UniformItem.data>();
            [ProtoMember(4, Name="itemList", DataFormat = DataFormat.Default)]
            public List<core.UniformItem.data> itemList
            {
              get { return this._itemList; }
            }
          
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
