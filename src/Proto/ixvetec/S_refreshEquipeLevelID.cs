/*
 * Holds only a required result code, ret, of type core.ProtoEnum.GeneralErrorResult on tag 1 as a
 * protobuf-net message.
 */
using System;
using ProtoBuf;
using core.ProtoEnum;


namespace ixvetec
{
    namespace S_refreshEquipeLevelID
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            
            /// <summary>
            /// Required, so the tag is written even at numeric value 0; the enum's underlying int
            /// is sent as a varint.
            /// </summary>
            private core.ProtoEnum.GeneralErrorResult _ret;
            [ProtoMember(1, IsRequired = true, Name="ret", DataFormat = DataFormat.TwosComplement)]
            public core.ProtoEnum.GeneralErrorResult ret
            {
              get { return this._ret; }
              set { this._ret = value; }
            }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
