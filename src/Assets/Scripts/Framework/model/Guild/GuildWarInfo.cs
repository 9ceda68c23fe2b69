/// <summary>
/// Holds the guild war stage, score, rank and signup count from a server packet. The remaining
/// seconds become an absolute due time on the VersionMgr clock, so GetRemainTime counts down
/// locally.
/// </summary>
public class GuildWarInfo
{
    public GuildWarState state = GuildWarState.Plunder;
    public int score;
    public int rank;
    public int signupCount;
    public System.DateTime stageDueTime = System.DateTime.Now;

    public GuildWarInfo()
    {

    }

    public void SetData(core.GWGuildWarInfo.data _data)
    {
        state = (GuildWarState)_data.status;
        score = _data.score;
        rank = _data.rank;
        signupCount = _data.signupCount;
        stageDueTime= PluginSingleton<VersionMgr>.Instance.Now.AddSeconds(_data.remainTime);
    }

    public int GetRemainTime()
    {
        // Truncates toward zero and goes negative once the due time passes; e.g. 90.7 s left gives
        // 90.
        return (int)stageDueTime.Subtract(PluginSingleton<VersionMgr>.Instance.Now).TotalSeconds;
    }

}
