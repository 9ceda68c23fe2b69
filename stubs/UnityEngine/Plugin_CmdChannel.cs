// Stand-in for the YunvaIM voice SDK's CmdChannel (the channel of a native callback); the scripts only name the type.
namespace YunvaIM
{
    public enum CmdChannel
    {
    }
}
