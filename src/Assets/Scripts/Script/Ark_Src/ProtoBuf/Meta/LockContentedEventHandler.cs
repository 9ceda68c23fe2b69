namespace ProtoBuf.Meta
{
    /// <summary>
    /// Describes an event that occurs when a thread is unable to own a monitor-based lock (for the specified duration):
    /// this can highlight thread-contention problems.
    /// </summary>
    public delegate void LockContentedEventHandler(object sender, LockContentedEventArgs args);
}
