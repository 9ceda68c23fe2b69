/*
 * Holds a notification carrying an integer res and two strings, receipt and verifyRes, all
 * optional. The strings start as the empty string, which matches their DefaultValue, so if a field
 * is absent from the wire it stays empty rather than becoming null.
 */
#pragma warning disable CS1591, CS0612, CS3021
namespace ixvetec.S_IosNotifyBuyCrystal
{
    [global::ProtoBuf.ProtoContract(Name = @"data")]
    [global::System.Serializable]
    public class data : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Zero is the default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int res
        {
          get { return _res; }
          set { _res = value; }
        }
        private int _res;

        /// <summary>
        /// Written as length-delimited UTF-8 under the key byte 0x12; an empty string equals the
        /// DefaultValue and is skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string receipt
        {
          get { return _receipt; }
          set { _receipt = value; }
        }
        private string _receipt = string.Empty;

        /// <summary>
        /// Uses the key byte 0x1A (field 3, wire type 2) and, like receipt, is left off the wire
        /// when it is empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"verifyRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string verifyRes
        {
          get { return _verifyRes; }
          set { _verifyRes = value; }
        }
        private string _verifyRes = string.Empty;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
