/*
 * Holds only a required result enum, eResult, on tag 1 as a protobuf-net message.
 */
using System;
using ProtoBuf;
using core.ProtoEnum;


namespace ixvetec
{
    namespace S_WriteStatueNote
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            
            /// <summary>
            /// Required, so it is written even at numeric value 0, which makes the encoded message
            /// at least two bytes long: the tag and the value.
            /// </summary>
            private core.ProtoEnum.WrtieStatueNoteResult _eResult;
            [ProtoMember(1, IsRequired = true, Name="eResult", DataFormat = DataFormat.TwosComplement)]
            public core.ProtoEnum.WrtieStatueNoteResult eResult
            {
              get { return this._eResult; }
              set { this._eResult = value; }
            }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
