using System.Collections.Generic;
using Xunit;

namespace Game.Tests
{
    /// <summary>The login the start runs (version check, platform sign-in, server choice, enter game, role), encryption.</summary>
    public class LoginTests
    {
        // version constants: a table text (captions, names, rows)
        public const string Version = "on f1;03 f1;03 c2a.R_ClientVersion.data {\"clientVer\":\"1.3.0\",\"assetversion\":\"7\",\"announcement\":\"维护公告\","
            + "\"versionconstant\":\"Id\\tValue\\r\\nId\\tValue\\r\\njpmailhelp\\t1\\r\\nopenencrypt\\t1\\r\\n[1.3.0]jpbuyhelp\\t1\\r\\n\"}";
        /// <summary>
        /// The only role in the scripted role list; EnterGameFillsThePlayer checks that its name,
        /// team level and money are copied onto the player.
        /// </summary>
        public const string Role = "{\"id\":6001,\"name\":\"Ann\",\"teamLevel\":9,\"money\":500,\"crystal\":20,\"vipLevel\":0}";
        public static readonly string[] Login =
        {
            Version,
            "on 01;02 01;02 ixvetec.S_ServerVersion.data {\"time\":1450000000000,\"openServer\":1440000000}",
            "on 14;01 14;01 ixvetec.S_GetDynamicKey.data {\"dynamicKey\":\"6006\"}",
            "on 02;00 02;00 ixvetec.S_EnterGame.data {\"result\":\"SUCCESS\"}",
            "on 02;01 02;01 ixvetec.S_RoleList.data {\"roles\":[" + Role + "],\"success\":true}",
            "on 01;06 01;06 ixvetec.S_SendLoginMessage.data {\"messages\":[\"今日活动\"]}",
        };

        /// <summary>True once the stand-in has logged request op;sub with this text in it.</summary>
        public static bool Sent(GameFixture game, string code, string text)
        {
            // A line matches when it starts with the direction and the code followed by a space,
            // and contains the text anywhere after that (the seqnum, type and JSON body). The log
            // is locked for the search, as NetworkTests also does when it reads a log.
            lock (game.Server.Log) return game.Server.Log.Exists(l => l.StartsWith("C->S " + code + " ") && l.Contains(text));
        }

        public static void LoggedIn(GameFixture game)
        {
            // loginWait holds the op;sub of the reply the login still waits for as one number, for
            // example 0xf103 while waiting for f1;03, and is 0 once the sequence is done. Seeing
            // 01;06, the last request of the sequence, makes sure the login message has also been
            // handled.
            game.Assert(() => GameMain.loginWait == 0 && game.Got("C->S 01;06"), "logged in", 8000);
        }

        [Fact]
        public void VersionCheckSetsConstantsAndAnnouncements()
        {
            // VersionMgr is a singleton shared with earlier tests, so versionSuccess is cleared
            // here; otherwise the wait below could pass before this fixture's reply arrives.
            VersionMgr version = PluginSingleton<VersionMgr>.Instance;
            version.versionSuccess = false;
            using (GameFixture game = new GameFixture(Version))
            {
                game.Assert(() => version.versionSuccess, "version reply");
                // f1;03 is an A_ request, and those go out on Session.MJSession rather than the
                // game session. Its version 1.3.0 is the one the reply's bracketed constant row is
                // written for.
                Assert.True(Sent(game, "f1;03", "A_ClientVersion.data {\"version\":\"1.3.0\""));
                // The first two versionconstant rows are caption and name rows. The rows
                // "jpmailhelp 1" and "openencrypt 1" set these flags.
                Assert.True(version.jpMailHelp && Session.openencrypt);
                // The row's prefix [1.3.0] equals the version the client sent, so the row is
                // applied.
                Assert.True(version.jpBuyHelp);   // a constant for this client version only
                Assert.Equal("7", version.serverAssetVersion);
                // The reply's announcement field makes the before-game notice show in label style,
                // with the announcement as its text.
                Assert.Equal(SysNoticeStyle.Lable, version.GetSysNoticeStyle(SysNoticeType.Before_Game));
                Assert.Equal("维护公告", version.notice_BeforeGame.text);
            }
        }

        [Fact]
        public void SignInGivesTheServerListAndTheChosenServer()
        {
            List<object[]> lists = new List<object[]>();
            // While the Screen lives, each window message of the given type is recorded in the
            // list as its argument array; tests read the message text at [0] and further arguments
            // after it.
            using (new Screen(WinMsgType.GetSeverListFromThirdPlatForm, lists))
            using (GameFixture game = new GameFixture(Version))
            {
                // Starting from 0 lets the assert below prove that sign-in chose server 1.
                PluginSingleton<PlayerInforMgr>.Instance.selectServer = 0;
                game.Assert(() => game.Got("C->S 01;02"), "game session asks the server time");
                // The platform sign-in's account, which the enter-game request also carries as
                // username and sessionCode.
                Assert.Equal("player6000", GameMain.account);
                ServerInfo server = PluginSingleton<ThirdServerListMgr>.Instance.crystalServerList[1];
                Assert.Equal("127.0.0.1", server.ip);
                Assert.Equal(ServerStatus.New, server.status);
                Assert.Equal(1, PluginSingleton<PlayerInforMgr>.Instance.selectServer);
                Assert.NotEmpty(lists);
                Assert.True(Session.session.isConnect);
            }
        }

        [Fact]
        public void ServerChoicePrefersTheRecommendedAndSkipsShutDownServers()
        {
            using (GameFixture game = new GameFixture())
            {
                // each server: id, status ("4" shut down), recommended
                System.Func<string[], string> list = servers => "[" + string.Join(",", System.Array.ConvertAll(servers, s => string.Format(
                    "{{\"server_id\":\"{0}\",\"socket_domain\":\"127.0.0.1\",\"socket_port\":\"{3}\",\"status\":\"{1}\",\"is_recommend\":\"{2}\"}}",
                    (s + "," + game.Server.Port).Split(',')))) + "]";
                UnityEngine.NativeSDK.UnitySendMessage("ThirdPlatformAccess", "OnWesternServerListCallBack", list(new[] { "21,4,1", "22,1,0", "23,2,1" }));
                // Server 21 is recommended but status 4, shut down; 22 is open but not
                // recommended; 23 is open and recommended, so 23 is chosen.
                game.Assert(() => PluginSingleton<PlayerInforMgr>.Instance.selectServer == 23, "the recommended open server");
                UnityEngine.NativeSDK.UnitySendMessage("ThirdPlatformAccess", "OnWesternServerListCallBack", list(new[] { "21,4,0", "22,1,0" }));
                // No open server is recommended here, so the choice falls back to the first open
                // one, 22, skipping the shut-down 21.
                game.Assert(() => PluginSingleton<PlayerInforMgr>.Instance.selectServer == 22, "the first open server");
            }
        }

        [Fact]
        public void EnterGameFillsThePlayer()
        {
            using (GameFixture game = new GameFixture(Login))
            {
                LoggedIn(game);
                PlayerInfo player = PluginSingleton<PlayerInforMgr>.Instance.playerInfo;
                Assert.Equal("Ann", player.name);
                Assert.Equal(9, player.teamLevel);
                Assert.Equal(500, player.money);
                // encryptCopde is the number parsed from the dynamic-key reply's string "6006".
                Assert.Equal(6006, Session.encryptCopde);
                // The server-version time is read as milliseconds since the epoch (1450000000000
                // ms), unlike openServer, which is given in seconds.
                Assert.Equal(new System.DateTime(2015, 12, 13), PluginSingleton<VersionMgr>.Instance.ServerTime.Date);
                // The enter-game request sends the account as both username and sessionCode, with
                // uid 0.
                Assert.True(Sent(game, "02;00", "{\"username\":\"player6000\",\"uid\":0,\"sessionCode\":\"player6000\""));
                // A SUCCESS enter-game result leads straight to the role-list request.
                Assert.True(game.Got("C->S 02;01"));
            }
        }

        [Fact]
        public void NoRoleAsksToCreateOneAndAFailureShowsItsNotice()
        {
            List<object[]> stages = new List<object[]>(), notices = new List<object[]>();
            // The role list comes back empty and any role creation is answered with NAME_EXISTS.
            using (new Screen(WinMsgType.LoadStage, stages))
            using (new Screen(WinMsgType.ShowMessage, notices))
            using (GameFixture game = new GameFixture(Login[0], Login[1], Login[2], Login[3],
                "on 02;01 02;01 ixvetec.S_RoleList.data {}",
                "on 02;02 02;02 ixvetec.S_CreateRole.data {\"result\":\"NAME_EXISTS\"}"))
            {
                game.Assert(() => stages.Count > 0, "character creation");
                // An empty role list loads the character-creation stage instead of entering the
                // game.
                Assert.Equal(GameStage.CharacterCreation, stages[0][0]);
                PluginSingleton<PlayerInforMgr>.Instance.Send_CreateNickName("Ann", 1029);
                game.Assert(() => notices.Count > 0, "failure notice");
                Assert.True(Sent(game, "02;02", "{\"roleName\":\"Ann\""));
                // 0x0202 is the create-role code 02;02: the failed creation leaves the login still
                // waiting there.
                Assert.Equal(0x0202, GameMain.loginWait);   // still waiting for a role
            }
        }

        [Fact]
        public void RequestsAfterLoginLeaveEncrypted()
        {
            // The full login includes openencrypt 1 from the version reply, so requests after
            // login are sent inside the 10;99 envelope.
            using (GameFixture game = new GameFixture(Login))
            {
                LoggedIn(game);
                PluginSingleton<PlayerInforMgr>.Instance.Send_BuyGold(2);
                game.Assert(() => game.Got("C->S 02;22"), "decrypted by the stand-in");
                Assert.True(game.Got("C->S 10;99"));
                Assert.True(Sent(game, "02;22", "C_BuyGold.data {\"action\":2}"));
            }
        }

        [Fact]
        public void ServerLoginMessageAndAnnouncementsAreKept()
        {
            using (GameFixture game = new GameFixture(Login))
            {
                LoggedIn(game);
                VersionMgr version = PluginSingleton<VersionMgr>.Instance;
                // The login message's first entry becomes the after-game notice, and that notice
                // uses go-to.
                Assert.Equal("今日活动", version.notice_AfterGame.text);
                Assert.True(version.notice_AfterGame.useGoTo);
                // The before-game notice set by the version reply is still present after the whole
                // login.
                Assert.True(version.notice_BeforeGame.HasNotice);
            }
        }

        [Fact]
        public void LoginRules()
        {
            // a failed enter-game shows its notice and stops; an empty login message clears the after-game notice
            List<object[]> notices = new List<object[]>();
            using (new Screen(WinMsgType.ShowMessage, notices))
            using (GameFixture game = new GameFixture(Login[0], Login[1], Login[2],
                "on 02;00 02;00 ixvetec.S_EnterGame.data {\"result\":\"NOUSER\"}"))
            {
                game.Assert(() => notices.Count > 0, "enter-game failure");
                // 0x0200 is the enter-game code 02;00, and loginWait stays there after the NOUSER
                // result.
                Assert.Equal(0x0200, GameMain.loginWait);
                // After a failed enter-game the role list is never asked for.
                Assert.False(game.Got("C->S 02;01"));
                // A login message with no messages clears the after-game notice left by earlier
                // tests.
                PluginSingleton<VersionMgr>.Instance.LoginMessage(new ixvetec.S_SendLoginMessage.data());
                Assert.False(PluginSingleton<VersionMgr>.Instance.notice_AfterGame.HasNotice);
            }
            // no reply to the version check: the login just waits, the game session still works
            using (GameFixture game = new GameFixture("on 02;22 02;22 ixvetec.S_BuyGold.data {}"))
            {
                PluginSingleton<PlayerInforMgr>.Instance.Send_BuyGold(1);
                game.Assert(() => game.Got("C->S 02;22"), "request without login");
                // 0xf103 shows the login still waits for the version check f1;03, while the
                // BuyGold request on the game session is still sent and logged.
                Assert.Equal(0xf103, GameMain.loginWait);
            }
        }
    }
}
