/*
 * Protobuf-net message contract named data holding a repeated list of core.Puzzle.PuzzleItem
 * entries in field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace ixvetec.C_Puzzle_Link
{  
    [Serializable, ProtoContract(Name=@"data")]
    public class data : IExtensible
    {
        /// <summary>
        /// Without a setter, protobuf-net appends decoded entries to this list. Each entry is
        /// written as its own length-prefixed sub-message, and an empty list produces no bytes.
        /// </summary>
        private readonly List<core.Puzzle.PuzzleItem> _linkedPuzzles = new List<core.Puzzle.PuzzleItem>();
        [ProtoMember(1, Name=@"linkedPuzzles", DataFormat = DataFormat.Default)]
        public List<core.Puzzle.PuzzleItem> linkedPuzzles
        {
            get { return _linkedPuzzles; }
        }

        private IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
