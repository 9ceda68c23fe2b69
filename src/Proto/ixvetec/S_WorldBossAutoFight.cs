/*
 * Holds a required result code on tag 1 and an optional enable flag on tag 2 as a protobuf-net
 * message; the flag is left out of the bytes while it is false.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using core.ProtoEnum;


namespace ixvetec
{
    namespace S_WorldBossAutoFight
    {
        [Serializable, ProtoContract(Name="data")]
        public class data : IExtensible
        {
            
            private core.ProtoEnum.GeneralErrorResult _result;
            [ProtoMember(1, IsRequired = true, Name="result", DataFormat = DataFormat.TwosComplement)]
            public core.ProtoEnum.GeneralErrorResult result
            {
              get { return this._result; }
              set { this._result = value; }
            }
            
            /// <summary>
            /// Because false is not written, a reader sees the same bytes whether enable was set to
            /// false or never touched; only true adds a field.
            /// </summary>
            private bool _enable = default(bool);
            [DefaultValue(default(bool))]
            [ProtoMember(2, IsRequired = false, Name="enable", DataFormat = DataFormat.Default)]
            public bool enable
            {
              get { return this._enable; }
              set { this._enable = value; }
            }
          
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
              { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
    }
}
