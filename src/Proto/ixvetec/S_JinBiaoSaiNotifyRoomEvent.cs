/*
 * Carries a notification that wraps one required room-event record under tag 1.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ixvetec.S_JinBiaoSaiNotifyRoomEvent
{
    [global::ProtoBuf.ProtoContract(Name = @"data")]
    [global::System.Serializable]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The @ prefix lets the C# keyword event serve as the member name, and the Name setting
        /// keeps the wire name as event; the backing field starts null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"event", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public core.JinBiaoSai.roomEvent @event
        {
          get { return _event; }
          set { _event = value; }
        }
        private core.JinBiaoSai.roomEvent _event;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
