/// <summary>
/// 对战方信息: 玩家排行信息 + 公会PVP建筑等级 + 守护者
/// </summary>
public class ArenaFightInfo : ArenaOpponentInfo
{
    public int pvpLevel;
    public core.GuardianInfo.data guardianInfo;

    public void SetData(core.PlayerRankInfo.data _player, int _pvpLevel, core.GuardianInfo.data _guardianInfo)
    {
        // The base SetData fills the player fields first; guardianInfo is then kept as given, null
        // included.
        SetData(_player);
        pvpLevel = _pvpLevel;
        guardianInfo = _guardianInfo;
    }
}
