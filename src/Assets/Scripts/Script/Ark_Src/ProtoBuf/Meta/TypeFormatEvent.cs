namespace ProtoBuf.Meta
{
    /// <summary>
    /// Describes an event that can be recognised by the model (configuration is inherited)
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The <see cref="ProtoBuf.Meta.TypeFormatEventArgs"/> instance containing the event data.</param>
    public delegate void TypeFormatEventHandler(object sender, TypeFormatEventArgs args);
}
