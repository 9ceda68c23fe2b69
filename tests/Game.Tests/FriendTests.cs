using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Friends, call-back friends, KaKao and Facebook friends against the server stand-in.</summary>
    public class FriendTests
    {
        /// <summary>
        /// Returns the shared FriendMgr singleton, so all tests here act on one manager instance.
        /// </summary>
        static FriendMgr FM { get { return PluginSingleton<FriendMgr>.Instance; } }

        /// <summary>
        /// Forwards to ActivityTests.On so both test classes build reply lines the same way:
        /// request code, reply code, reply message type and JSON body.
        /// </summary>
        static string On(string req, string rep, string type, string json) { return ActivityTests.On(req, rep, type, json); }

        /// <summary>
        /// Locks the list because Screen's callback adds to the same list under a lock. Takes the
        /// first argument of each broadcast as the message text.
        /// </summary>
        static List<string> Shown(List<object[]> msgs) { lock (msgs) return msgs.ConvertAll(m => (string)m[0]); }

        [Fact]
        public void FriendsBlackListRequestsAndGifts()
        {
            // Collects every ShowMessage broadcast, which is the text of each notice shown.
            List<object[]> shown = new List<object[]>();
            List<object[]> give = new List<object[]>();
            // The screens are registered before the fixture starts, so broadcasts during startup
            // are caught too. They are unregistered after the fixture is disposed.
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (new Screen(WinMsgType.UpdateFriendGive, give))
            using (GameFixture game = new GameFixture(
                On("02;50", "02;50", "S_FriendList", "{'friendlist':[{'cid':1,'name':'Ann'},{'cid':2,'name':'Bob','isBlack':true}]}"),
                On("02;51", "02;51", "S_DelFriend", "{'success':true,'cid':1}"),
                On("02;52", "02;52", "S_FriendRequestList", "{'friendlist':[{'cid':3,'name':'Cat'},{'cid':5,'name':'Fay'}]}"),
                On("02;53", "02;53", "S_DelFriendRequest", "{'cid':3}"),
                On("02;54", "02;54", "S_RequestAddFriend", "{'res':'FRIENDRESULT_SUCCESS','name':'Dan'}"),
                On("02;55", "02;55", "S_ResponseAddFriend", "{'type':0,'res':'FRIENDRESULT_SUCCESS','cid':5}"),
                On("02;55", "02;e6", "S_DelFriendRequestInfo", "{'cid':5}"),
                On("02;55", "02;e0", "S_AddFriendInfo", "{'info':{'cid':5,'name':'Fay'}}"),
                On("02;56", "02;56", "S_RefreshRecommendedFriends", "{'friendlist':[{'cid':6,'name':'Gus'}]}"),
                On("02;57", "02;57", "S_GiveFriendshipTo", "{'success':true}"),
                On("02;57", "02;e7", "S_UpdateFriendSendGiftInfo", "{'todayTotalSend':1,'receiveActivity':2,'receiveFriendship':3}"),
                On("02;58", "02;58", "S_AddToBlacklist", "{'res':'FRIENDRESULT_SUCCESS','name':'Fay'}"),
                On("02;58", "02;e1", "S_DelFriendInfo", "{'cid':5}"),
                On("02;58", "02;e3", "S_AddBlackFriendInfo", "{'info':{'cid':5,'name':'Fay','isBlack':true}}"),
                On("02;59", "02;59", "S_DelFromBlacklist", "{'success':true}"),
                On("02;59", "02;e4", "S_DelBlackFriendInfo", "{'cid':2}"),
                On("02;68", "02;68", "S_ReceiveFriendGift", "{}"),
                On("02;68", "02;e7", "S_UpdateFriendSendGiftInfo", "{'todayTotalSend':1,'receiveActivity':4,'receiveFriendship':3}"),
                On("02;69", "02;e7", "S_UpdateFriendSendGiftInfo", "{'todayTotalSend':1,'receiveActivity':9,'receiveFriendship':3}"),
                On("02;69", "02;e5", "S_AddFriendRequstInfo", "{'info':{'cid':7,'name':'Hal'}}")))
            {
                // The list reply holds two entries, and Bob is marked isBlack. The assert expects
                // one entry in each list, so black entries are split off.
                FM.Send_FriendList();
                game.Assert(() => FM.friendList.Count == 1 && FM.blackList.Count == 1, "friend list");
                // Deleting Ann leaves the friend list empty.
                FM.Send_DelFriend(1);
                game.Assert(() => FM.friendList.Count == 0, "friend deleted");
                // The reply lists two requests: Cat (3) and Fay (5).
                FM.Send_FriendRequestList();
                game.Assert(() => FM.friendReqList.Count == 2, "requests");
                // Not asserted on its own. The request count only reaches 0 at the next assert if
                // this removes Cat.
                FM.Send_DelFriendRequest(3);
                // Its success reply produces the first of the four notices checked at the end.
                FM.Send_RequestAddFriend("Dan");
                // The one 02;55 request is answered with three replies: the response, a removal of
                // request 5 and an add of friend 5. Together they move Fay from requests to
                // friends.
                FM.Send_ResponseAddFriend(5, 0);
                game.Assert(() => FM.IsFriend(5) && FM.friendReqList.Count == 0, "request answered");
                FM.Send_RequireRecommendedList();
                game.Assert(() => FM.recommendedFriendList.Count == 1, "recommended");
                // 02;57 is answered by a success reply and a gift-info update with todayTotalSend
                // 1.
                FM.Send_GiveFriendshipTo(new List<long> { 5 });
                game.Assert(() => FM.todayTotalSend == 1, "stamina given");
                // Blacklisting Fay gets three replies: the result, a delete of friend 5 and an add
                // of black entry 5.
                FM.Send_AddToBlacklist("Fay");
                game.Assert(() => FM.InBlack(5) && !FM.IsFriend(5), "black listed");
                // The reply removes black entry 2 (Bob), which was black-listed by the first list
                // reply.
                FM.SendDelFromBlacklist(2);
                game.Assert(() => !FM.InBlack(2), "black list removed");
                // The 02;68 update carries receiveActivity 4, which the assert reads back as
                // todayActivity.
                FM.Send_ReceiveActivity(5);
                game.Assert(() => FM.todayActivity == 4, "gift received");
                // The 02;69 request gets a receiveActivity of 9 and a new friend request from Hal
                // (7). HasFriendReq turns true again after the list was emptied at the response
                // step.
                FM.Sned_ReceiveAllActivity();
                game.Assert(() => FM.todayActivity == 9 && FM.HasFriendReq(), "all gifts received");
                // Null and empty notices are filtered out first. Only the first four are compared,
                // in order, so any later notices don't matter.
                Assert.Equal(new List<string> { "好友申请已发送", "添加好友成功", "赠送成功", "Fay已加入黑名单" },
                    Shown(shown).FindAll(s => s != null && s.Length > 0).GetRange(0, 4));
                // Only a lower bound is checked, so extra UpdateFriendGive broadcasts don't fail
                // the test.
                Assert.True(give.Count >= 5);
            }
        }

        [Fact]
        public void FriendRules()
        {
            List<object[]> shown = new List<object[]>();
            using (new ActivityTests.KeepVip())
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture(
                On("02;50", "02;26", "S_UpdateVipInfo", "{'vipLevel':12001}"),
                On("02;50", "02;50", "S_FriendList", "{'friendlist':[{'cid':1,'name':'Ann','sendGiftTimes':0}]}"),
                On("02;54", "02;54", "S_RequestAddFriend", "{'res':'PLAYER_NOT_EXISTS','name':'Nobody'}"),
                On("02;51", "02;51", "S_DelFriend", "{'success':false,'cid':1}"),
                On("02;57", "02;e7", "S_UpdateFriendSendGiftInfo", "{'todayTotalSend':2,'receiveActivity':0}"),
                On("02;68", "02;e7", "S_UpdateFriendSendGiftInfo", "{'todayTotalSend':0,'receiveActivity':10}")))
            {
                // 02;50 is answered first with VIP info and then the friend list. The assert
                // checks both arrived.
                FM.Send_FriendList();
                game.Assert(() => FM.friendList.Count == 1 && PluginSingleton<PlayerInforMgr>.Instance.GetVipInfo() != null, "list");
                // stamina can be sent while today's sends are under the VIP send limit (2), whatever was received
                FM.Send_ReceiveActivity(1);
                game.Assert(() => FM.todayActivity == 10, "received up to the receive limit");
                Assert.True(FM.HasCanSend());
                // Here 02;57 gets only the gift-info update, which has todayTotalSend 2, and no
                // give-result reply.
                FM.Send_GiveFriendshipTo(new List<long> { 1 });
                game.Assert(() => FM.todayTotalSend == 2, "sent up to the send limit");
                Assert.False(FM.HasCanSend());
                // a failed delete keeps the friend; an unknown name shows its notice
                FM.Send_DelFriend(1);
                // The PLAYER_NOT_EXISTS result is what produces the not-found notice awaited
                // below.
                FM.Send_RequestAddFriend("Nobody");
                game.Assert(() => Shown(shown).Contains("找不到该玩家"), "not found notice");
                // This is checked after the notice wait, so the earlier delete reply has had
                // frames to be handled.
                Assert.True(FM.IsFriend(1));
            }
        }

        [Fact]
        public void CallBackFriendCode()
        {
            // Switched on only for this test and switched off in finally.
            PluginSingleton<VersionMgr>.Instance.openCallFriend = true;
            CallFriendMgr cfm = PluginSingleton<CallFriendMgr>.Instance;
            try
            {
                using (GameFixture game = new GameFixture(
                    On("02;2b", "02;2b", "S_EntertainCode", "{'success':true,'code':'ABC123','useTimes':2,'lv10Count':1,'history':[{'refId':12001,'available':true}]}"),
                    On("02;2d", "02;2d", "S_AcceptEntertainPrize", "{'success':true,'refId':12001}")))
                {
                    // The reply's useTimes 2 and lv10Count 1 become useNum and lvTenUseNum.
                    cfm.Send_EntertainCode();
                    game.Assert(() => cfm.code == "ABC123", "entertain code");
                    Assert.Equal(new[] { 2, 1 }, new[] { cfm.useNum, cfm.lvTenUseNum });
                    cfm.Send_UseEntertainCode("XYZ");
                    // Accepting refId 12001 marks the matching history entry as not available.
                    cfm.Send_AcceptEntertainPrize(12001);
                    game.Assert(() => !cfm.rewardList[0].available, "prize accepted");
                    // A "C->S" prefix only needs a logged line. Waiting for the client to handle a
                    // copy applies only to "S->C" lines.
                    Assert.True(game.Got("C->S 02;2c"));
                }
            }
            finally
            {
                PluginSingleton<VersionMgr>.Instance.openCallFriend = false;
            }
        }

        /// <summary>The native KaKao SDK's friend string: fields "key@kakao@base64(value)" joined by @kakaovalue@, friends by @kakaofriends@.</summary>
        static string KaKao(params string[][] friends)
        {
            // Each friend array is [id, nickname], and the hashed id is made as "h" plus the id.
            return string.Join("@kakaofriends@", Array.ConvertAll(friends, f =>
                "user_id@kakao@" + B64(f[0]) + "@kakaovalue@nickname@kakao@" + B64(f[1]) + "@kakaovalue@hashed_talk_user_id@kakao@" + B64("h" + f[0])));
        }

        /// <summary>
        /// Encoding.Default is UTF-8 on .NET Core, so this is plain Base64 of the UTF-8 bytes.
        /// </summary>
        static string B64(string s) { return Convert.ToBase64String(Encoding.Default.GetBytes(s)); }

        [Fact]
        public void KaKaoFriends()
        {
            // Switched on for this test only and switched off in finally.
            PluginSingleton<VersionMgr>.Instance.krKaKao = true;
            // what the native KaKao SDK hands over: the user, the friends who play, those who don't
            Config config = Config.GetConfig("Config");
            config.kakaoUser = KaKao(new[] { "me", "Me" });
            // u1 and u2 are the two ids the 13;15 friend-list reply matches to cids 1 and 2.
            config.kakaoPlayers = KaKao(new[] { "u1", "Ann" }, new[] { "u2", "Bob" });
            config.kakaoUnPlayers = KaKao(new[] { "u8", "Cat" }, new[] { "u9", "Dan" });
            List<object[]> receivedAll = new List<object[]>();
            try
            {
                using (new Screen(WinMsgType.UpdataKakaoOnReceiveAllFriendGift, receivedAll))
                using (GameFixture game = new GameFixture(
                    On("13;15", "13;15", "S_KaKaoFriendList", "{'friendList':[{'cid':1,'name':'Ann','kakaoID':'u1'},{'cid':2,'name':'Bob','kakaoID':'u2'}]}"),
                    On("13;21", "13;21", "S_UpLoadingKaKaoInviteList", "{'ID':['u9'],'buttonStatus':[1,0],'inviteTimes':1,'successInviteTimes':1}"),
                    On("13;14", "13;14", "S_KaKaoGiveFriendshipTo", "{'result':'Invite_Success'}"),
                    On("13;14", "13;18", "S_UpdateKaKaoFriendSendGiftInfo", "{'todayTotalSend':1,'receiveActivity':0}"),
                    On("13;11", "13;11", "S_KaKaoReceiveAllFriendGift", "{'success':true,'receiveActivity':5}"),
                    On("13;12", "13;12", "S_KaKaoReceiveFriendGift", "{'success':true}"),
                    On("13;20", "13;20", "S_KaKaoDelFriend", "{'success':true,'ID':'u1'}"),
                    On("13;16", "13;16", "S_KaKaoFriendInvite", "{'success':true,'ID':'u8','inviteTimes':2}"),
                    On("13;17", "13;22", "S_RefreshButtonStatus", "{'buttonStatus':[2,0]}"),
                    On("13;17", "13;17", "S_KaKaoFriendInviteRewardList", "{'success':true}")))
                {
                    KaKaoInviteInfo kakao = FM.kakaoInviteInfo;
                    // CoDelegator's LateUpdate is only called inside RunUntil, so the coroutine
                    // advances only while game.Assert runs frames.
                    CoDelegator.Coroutine(kakao.SDKDownLoadTimer());   // the game asks the SDK for the lists ("26_4")
                    // The 13;21 reply's inviteTimes of 1 becomes invitedCount.
                    game.Assert(() => kakao.kakaoGamePlayerList.Count == 2 && kakao.invitedCount == 1, "game players");
                    Assert.True(LoginTests.Sent(game, "13;19", "\"ID\":\"me\"") && LoginTests.Sent(game, "13;15", "[\"u1\",\"u2\"]"));
                    // There are two invite entries, matching the two non-playing friends and the
                    // two buttonStatus values [1,0].
                    Assert.Equal(2, kakao.kakaoGameInviteInfoList.Count);

                    // The 13;14 request is answered by a result and a send-info update with
                    // todayTotalSend 1.
                    FM.Send_KaKaoGiveFriendshipTo(new List<string> { "u2" });
                    FM.Send_KakaoReceiveAllActivity();
                    FM.Send_KaKaoReceiveActivity("u2");
                    FM.Send_KaKaoDelFriend("u1");
                    // A single wait covers all four replies: u1 deleted leaves one player, one
                    // send is counted, and two receive broadcasts are seen.
                    game.Assert(() => kakao.kakaoGamePlayerList.Count == 1 && kakao.todayKaKaoTotalSend == 1 && receivedAll.Count == 2, "give / receive / delete");
                    // The first broadcast carries receiveActivity 5 from the receive-all reply,
                    // which was sent first.
                    Assert.Equal(5, receivedAll[0][0]);

                    // invite and its reward have builders and replies but no Send method: sent as a screen would
                    Session.session.Send(make_C1316_KaKaoFriendInvite.Make("u8"));
                    // 13;17 is answered first by a button refresh with [2,0] and then by the
                    // reward-list reply. The first reward value read below comes from that
                    // refresh.
                    Session.session.Send(make_C1317_KaKaoFriendInviteRewardList.Make(1));
                    game.Assert(() => kakao.invitedCount == 2 && kakao.invitedRewardList[0] == 2, "invite and reward");
                    Assert.True(kakao.kakaoGameInviteInfoList[0].canNotInvite);
                }
            }
            finally
            {
                PluginSingleton<VersionMgr>.Instance.krKaKao = false;
                // Clears the SDK strings so later tests start without KaKao friend lists.
                config.kakaoUser = config.kakaoPlayers = config.kakaoUnPlayers = string.Empty;
            }
        }

        /// <summary>
        /// Builds a JSON array of n friends. For example, Facebook("p", 2) gives ids p0 and p1 with
        /// names pn0 and pn1.
        /// </summary>
        static string Facebook(string prefix, int n)
        {
            List<string> list = new List<string>();
            for (int i = 0; i < n; i++) list.Add("{\"id\":\"" + prefix + i + "\",\"name\":\"" + prefix + "n" + i + "\",\"url\":\"http://pic/" + i + "\"}");
            return "[" + string.Join(",", list) + "]";
        }

        [Fact]
        public void FacebookFriendsInBatches()
        {
            VersionMgr version = PluginSingleton<VersionMgr>.Instance;
            // Both Facebook flags are switched on for this test and switched off in finally.
            version.enFaceBook = version.enFacebookFriend = true;
            // the friend lists the native SDK answers with (getSDKConfig "15_8" / "15_9")
            Config config = Config.GetConfig("Config");
            config.facebookFriends = Facebook("p", 2);
            // 151 is one more than the 150-name batch size checked below, which forces a second
            // batch.
            config.facebookInvitableFriends = Facebook("u", 151);
            ThirdPlatformMgr sdk = PluginSingleton<ThirdPlatformMgr>.Instance;
            try
            {
                using (GameFixture game = new GameFixture(
                    On("13;01", "13;10", "S_FacebookPlayerInfo", "{'fbId':'fb1','recvEnergy':3}"),
                    On("13;05", "13;05", "S_FacebookInviteFriend", "{'result':'GENERAL_SUCCESS','amount':150,'inviteFriends':['un0','un1']}"),
                    On("13;07", "13;07", "S_FacebookAskEnergy", "{'result':'GENERAL_SUCCESS','askFriends':['p0']}"),
                    On("13;06", "13;06", "S_FacebookTaskSendEnergy", "{'result':'GENERAL_SUCCESS','friends':[]}"),
                    On("13;06", "13;1a", "S_FacebookPlayerListInfo", "{'sentFriends':['p1'],'askFriends':[],'inviteFriends':[]}")))
                {
                    PlayerInforMgr player = PluginSingleton<PlayerInforMgr>.Instance;
                    // 13;01 is answered with a 13;10 player-info reply. The assert then waits for
                    // the SDK friend lists to be loaded.
                    player.C1301_FacebookAccountBind();
                    game.Assert(() => player.facebookBindInfo != null && player.facebookBindInfo.faceBookUnPlayerFriendInfoList.Count == 151, "SDK friend lists");
                    FaceBookBindInfo fb = player.facebookBindInfo;
                    Assert.Equal(2, fb.faceBookFriendInfoList.Count);

                    // invite the 151 non-players: two batches, 150 then 1
                    fb.inviteFriendsList = fb.faceBookUnPlayerFriendInfoList.ConvertAll(f => f.name);
                    // The names are passed as one comma-separated string.
                    sdk.SendFaceBookSelectInfo(string.Join(",", fb.inviteFriendsList), FaceBookSendType.InvitableFriends);
                    // Both 13;05 batches get the same canned reply, with amount 150 and invited
                    // names un0 and un1.
                    game.Assert(() => game.Server.Log.FindAll(l => l.StartsWith("C->S 13;05")).Count == 2, "two invite batches");
                    Assert.Equal(new[] { 150, 1 }, new[] { fb.tempList[0].Count, fb.tempList[1].Count });
                    // 151 − 2 = 149. Both replies name the same two friends, and they are removed
                    // from the non-player list once.
                    Assert.Equal(149, fb.faceBookUnPlayerFriendInfoList.Count);

                    fb.askFriendsList = new List<string> { "p0" };
                    sdk.SendFaceBookSelectInfo("p0", FaceBookSendType.SendRequest);
                    game.Assert(() => fb.showWhenAskEnergyList.Count == 152, "energy asked");
                    fb.sentFriendsList = new List<string> { "p1" };
                    // 13;06 is answered by a task result and a player-list update that has p1 in
                    // sentFriends.
                    sdk.SendFaceBookSelectInfo("p1", FaceBookSendType.SendTaskLives);
                    game.Assert(() => fb.showWhenSendEnergyList.Count == 152, "19;26 prunes the send list");
                    Assert.Contains("p1", fb.sentFriendsList);
                }
            }
            finally
            {
                version.enFaceBook = version.enFacebookFriend = false;
                // Clears the SDK friend lists so later tests don't load them.
                config.facebookFriends = config.facebookInvitableFriends = string.Empty;
            }
        }
    }
}
