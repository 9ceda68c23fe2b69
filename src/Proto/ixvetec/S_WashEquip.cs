/*
 * Holds a reply made of a required result code, an optional 64-bit sid and a repeated list of
 * core.EquipWashAttr.data entries, serialized by protobuf-net on tags 1 to 3. The list is filled
 * in place on decode, and sid is left out of the bytes when it is 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using core.ProtoEnum;
using core.EquipWashAttr;
using System.Collections.Generic;


namespace ixvetec
{
    namespace S_WashEquip
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            
            /// <summary>
            /// An enum sent as a varint of its underlying value; because it is required, it is
            /// written even when that value is 0.
            /// </summary>
            private core.ProtoEnum.GeneralErrorResult _result;
            [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
            public core.ProtoEnum.GeneralErrorResult result
            {
              get { return this._result; }
              set { this._result = value; }
            }
            
            private long _sid = default(long);
            [DefaultValue(default(long))]
            [ProtoMember(2, IsRequired = false, Name="sid", DataFormat = DataFormat.TwosComplement)]
            public long sid
            {
              get { return this._sid; }
              set { this._sid = value; }
            }
          
            private readonly List<core.EquipWashAttr.data> _attrs = new List<core.EquipWashAttr.data>();
            [ProtoMember(3, Name="attrs", DataFormat = DataFormat.Default)]
            public List<core.EquipWashAttr.data> attrs
            {
              get { return this._attrs; }
            }
          
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
