namespace ProtoBuf
{
    /// <summary>
    /// A type that can hold extension data outside of its known fields.
    /// </summary>
    public interface IExtensible
    {
        /// <summary>
        /// Pass true when about to write, so there is storage to append to.
        /// </summary>
        IExtension GetExtensionObject(bool createIfMissing);
    }
}
