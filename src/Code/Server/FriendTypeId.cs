/// <summary>
/// 协议号（服务器消息的opcode/subcode），按int传给RegisterHandler
/// </summary>
public static class FriendTypeId
{
    /// <summary>
    /// Values are hexadecimal, so this first KaKao block runs from 17 to 24 in decimal, and
    /// S_KaKaoDelFriend at 0x20 is 32, not 20.
    /// </summary>
    public const int S_KaKaoReceiveAllFriendGift = 0x11;
    public const int S_KaKaoReceiveFriendGift = 0x12;
    public const int S_KaKaoUpdateFriendInfo = 0x13;
    public const int S_KaKaoGiveFriendshipTo = 0x14;
    public const int S_KaKaoFriendList = 0x15;
    public const int S_KaKaoFriendInvite = 0x16;
    public const int S_KaKaoFriendInviteRewardList = 0x17;
    public const int S_UpdateKaKaoFriendSendGiftInfo = 0x18;
    public const int S_KaKaoDelFriend = 0x20;
    public const int S_UpLoadingKaKaoInviteList = 0x21;
    public const int S_RefreshButtonStatus = 0x22;
    /// <summary>
    /// The friend list, request and blacklist codes run from 0x50 to 0x59, which is 80 to 89;
    /// S_ReceiveFriendGift sits apart at 0x68, which is 104.
    /// </summary>
    public const int S_FriendList = 0x50;
    public const int S_DelFriend = 0x51;
    public const int S_FriendRequestList = 0x52;
    public const int S_DelFriendRequest = 0x53;
    public const int S_RequestAddFriend = 0x54;
    public const int S_ResponseAddFriend = 0x55;
    public const int S_RefreshRecommendedFriends = 0x56;
    public const int S_GiveFriendshipTo = 0x57;
    public const int S_AddToBlacklist = 0x58;
    public const int S_DelFromBlacklist = 0x59;
    public const int S_ReceiveFriendGift = 0x68;
    /// <summary>
    /// The block from 0xe0 to 0xe7 is 224 to 231 in decimal and holds one Add, Del or Update info
    /// code per name.
    /// </summary>
    public const int S_AddFriendInfo = 0xe0;
    public const int S_DelFriendInfo = 0xe1;
    public const int S_UpdateFriendInfo = 0xe2;
    public const int S_AddBlackFriendInfo = 0xe3;
    public const int S_DelBlackFriendInfo = 0xe4;
    public const int S_AddFriendRequstInfo = 0xe5;
    public const int S_DelFriendRequestInfo = 0xe6;
    public const int S_UpdateFriendSendGiftInfo = 0xe7;
}
