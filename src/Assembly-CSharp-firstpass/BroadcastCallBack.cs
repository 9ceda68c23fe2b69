/// <summary>
/// Callback that takes any number of object arguments and returns nothing.
/// </summary>
public delegate void BroadcastCallBack(params object[] _objs);
