/*
 * Protobuf-net message contract named data pairing a required core.ProtoEnum.PuzzleColor color
 * (field 1) with an optional int index (field 2). Unknown fields survive via the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace ixvetec.C_Puzzle_OpenTreasureBox
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        private core.ProtoEnum.PuzzleColor _color;
        /// <summary>
        /// IsRequired true with no DefaultValue means color is always written, even when it holds
        /// the enum's zero value.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"color", DataFormat = DataFormat.TwosComplement)]
        public core.ProtoEnum.PuzzleColor color
        {
            get { return _color; }
            set { _color = value; }
        }
        private int _index = default(int);
        /// <summary>
        /// Unlike color, an index of 0 is treated as the default and left off the wire.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
