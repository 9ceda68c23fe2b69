namespace ProtoBuf
{
    /// <summary>
    /// Which members are picked up when no member is marked explicitly.
    /// </summary>
    public enum ImplicitFields
    {
        /// <summary>
        /// None picks up no members, leaving only explicitly marked ones.
        /// </summary>
        None = 0,
        AllPublic = 1,
        AllFields = 2,
    }
}
