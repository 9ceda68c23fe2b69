using System.Collections.Generic;
using Xunit;

namespace Game.Tests
{
    /// <summary>The connection, server broadcasts, waiting for replies, retry and reconnect.</summary>
    public class NetworkTests
    {
        /// <summary>
        /// Prefix for a broadcast frame pushed on connect at 01;05; each test appends the JSON
        /// body.
        /// </summary>
        const string Broadcast = "connect 01;05 ixvetec.S_SendUniverse.data ";


        [Fact]
        public void BroadcastIsShownAndUnknownFramesAreSkipped()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture(
                "connect 7f;7e ixvetec.S_SendUniverse.data {\"key\":\"lost\"}",
                Broadcast + "{\"key\":\"webGmAnnouncement\",\"messages\":[\"server&nbsp;up\"],\"messageType\":4}"))
            {
                game.Assert(() => shown.Count > 0, "ShowMessage");
                Assert.Equal("server up", shown[0][0]);
                Assert.Equal(MessageWindowType.Wallpaper, shown[0][1]);
                Assert.Equal(4, GameMessage.universeMessageType);
            }
        }

        [Fact]
        public void BroadcastRules()
        {
            List<object[]> shown = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, shown))
            using (GameFixture game = new GameFixture(
                Broadcast + "{\"key\":\"webGmAnnouncement\",\"messages\":[\"guests only\"],\"clientType\":1}",
                Broadcast + "{\"key\":\"NoSuchKey\",\"messages\":[\"x\"]}",
                Broadcast + "{\"key\":\"GetItem\",\"messages\":[\"Ann\",\"ExitGame\"]}"))
            {
                // Only the GetItem broadcast shows anything; it arrives on both sessions and each
                // shows it in two windows, giving four entries.
                game.Assert(() => shown.Count >= 4, "two sessions x two windows");
                // Running a further short while lets any late message be recorded before the exact
                // count is checked.
                game.RunUntil(() => false, 300);
                // the guest-only announcement and the unknown key show nothing; a language key fills its arguments
                Assert.Equal(4, shown.Count);
                // The GetItem template is filled with its arguments, and the second argument,
                // ExitGame, is itself replaced by its language text.
                Assert.All(shown, s => Assert.Equal("Ann获得了退出游戏", s[0]));
                Assert.Contains(shown, s => (MessageWindowType)s[1] == MessageWindowType.FlyUp);
            }
        }

        [Fact]
        public void ReplyClearsTheWaitAndHeartbeatsAreNotWaitedFor()
        {
            using (GameFixture game = new GameFixture("on 01;02 01;02 ixvetec.S_ServerVersion.data {\"time\":1000}"))
            {
                Session.session.Send(make_C0102_ServerVersion.Make());
                // Send keeps the request on the wait list until its reply arrives.
                Assert.Equal(1, Session.session.WaitCount);
                game.Assert(() => Session.session.WaitCount == 0, "the reply clears the wait");
                Assert.True(game.Got("C->S 01;02"));

                Session.MJSession.ClearSendPackage();   // the login's version check gets no reply here
                Session.MJSession.Send(make_AFFFD_HeartBeat.Make());
                // Heartbeats are not added to the wait list, so no reply is expected for them.
                Assert.Equal(0, Session.MJSession.WaitCount);
                game.Assert(() => game.Got("C->S ff;fd"), "heartbeat sent");
            }
        }

        [Fact]
        public void LostServerOffersRetryAndReconnects()
        {
            // The fixture is not in a using block because its server is disposed mid-test; the
            // fixture itself is disposed at the end.
            GameFixture game = new GameFixture();
            int port = game.Server.Port;
            Session.MJSession.ClearSendPackage();   // the login's version check gets no reply here
            Session.session.Send(make_C0102_ServerVersion.Make());
            // Losing the server while 01;02 is still waiting is what leads to the retry offer.
            game.Server.Dispose();
            game.Assert(() => GameMain.tooltipRight != null, "retry offered", 8000);

            // retry while the server is still down: three reconnects, then the offer comes again
            GameMain.PressTooltip(true);
            game.Assert(() => GameMain.tooltipRight != null, "reconnects given up", 15000);
            // With the server still down, the session gives up after three reconnect attempts and
            // offers retry again.
            Assert.Equal(3, Session.session.retryTimes);

            using (GameServer.StandInServer again = new GameServer.StandInServer(port, new string[0]))
            {
                GameMain.PressTooltip(true);
                game.Assert(() => Session.session.isConnect, "reconnected", 8000);
            }
            game.Dispose();
        }

        [Fact]
        public void ReconnectAfterEnteringLogsInAgainAndResendsTheWaitingRequest()
        {
            // The full login script, plus an answer to BuyGold for the request resent after
            // reconnecting.
            List<string> replies = new List<string>(LoginTests.Login) { "on 02;22 02;22 ixvetec.S_BuyGold.data {}" };
            GameFixture game = new GameFixture(replies.ToArray());
            LoginTests.LoggedIn(game);
            Session.session.ClearSendPackage();   // the after-login requests get no reply here
            int port = game.Server.Port;
            game.Server.Dispose();
            game.Assert(() => !Session.session.isConnect, "connection lost");
            // The request is made while disconnected; it has to stay waiting and go out after the
            // new login.
            PluginSingleton<PlayerInforMgr>.Instance.Send_BuyGold(1);
            using (GameServer.StandInServer again = new GameServer.StandInServer(port, replies.ToArray()))
            {
                // WaitePackage contains "02;22" until the BuyGold reply clears it.
                game.Assert(() => GameMain.loginWait == 0 && !Session.WaitePackage.Contains("02;22"), "logged in again, request answered", 15000);
                List<string> sent;
                // Substring(5, 5) takes the op;sub after "C->S ". The 10;99 envelope lines are
                // skipped so only the inner requests are compared.
                lock (again.Log) sent = again.Log.FindAll(l => l.StartsWith("C->S") && !l.StartsWith("C->S 10;99")).ConvertAll(l => l.Substring(5, 5));
                // The reconnect repeats the login (server time, dynamic key, enter game, role
                // list) before resending the waiting 02;22.
                Assert.Equal(new[] { "01;02", "14;01", "02;00", "02;01", "02;22" }, sent.GetRange(0, 5));
                Assert.Contains(again.Log, l => l.Contains("C_BuyGold.data {\"action\":1}"));
            }
            game.Dispose();
        }
    }
}
