/*
 * Holds a required result enum on tag 1 and an optional int levelId on tag 2 as a protobuf-net
 * message.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using core.ProtoEnum;


namespace ixvetec
{
    namespace S_WriteLevelNote
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            
            /// <summary>
            /// Required, so it is written even when its numeric value is 0; the enum's underlying
            /// int is sent as a varint.
            /// </summary>
            private core.ProtoEnum.WriteLevelNoteResult _result;
            [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
            public core.ProtoEnum.WriteLevelNoteResult result
            {
              get { return this._result; }
              set { this._result = value; }
            }
            
            /// <summary>
            /// Omitted at 0 and read back as 0 when absent.
            /// </summary>
            private int _levelId = default(int);
            [DefaultValue(default(int))]
            [ProtoMember(2, IsRequired = false, Name="levelId", DataFormat = DataFormat.TwosComplement)]
            public int levelId
            {
              get { return this._levelId; }
              set { this._levelId = value; }
            }

            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
