/// <summary>
/// FaceBookBindInfo.SendSession 的会话类型 (1 邀请, 2 索要体力, 3 赠送体力)
/// </summary>
public static class FaceBookSendType
{
    public const int InvitableFriends = 1;
    public const int SendRequest = 2;
    public const int SendTaskLives = 3;
}
