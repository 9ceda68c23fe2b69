/*
 * Exercises LevelMgr, MobRefreshMgr and MazeMgr against scripted server replies for level
 * progress, scene star chests, sweeps, level notes, mob refresh points and the maze. Most tests go
 * through Job, which opens a GameFixture, makes one call and waits until a condition shows the
 * reply was handled. Progress and star data live in shared singletons, so tests that wait on that
 * data clear it first; otherwise an earlier test's data would meet the condition at once. Results
 * are checked against the level, scene and mob rows the ids name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Levels, scene stars, sweeps, level notes, mob refresh, maze, mine, rich risk, treasure king (rows 10001-10012).</summary>
    public class LevelTests
    {
        /// <summary>
        /// Level 10001 is cleared with evaluate 3 in 40 time units.
        /// </summary>
        const string Progress = "on 05;01 05;01 ixvetec.S_LevelProgressList.data {\"infos\":[{\"refId\":10001,\"evaluate\":3,\"useTime\":40}]}";
        /// <summary>
        /// Scene 10001's star list holds 3 stars.
        /// </summary>
        const string Stars = "on 05;13 05;13 ixvetec.S_TripleStarAwardList.data {\"info\":[{\"refId\":10001,\"star\":3}]}";

        static LevelMgr Level { get { return PluginSingleton<LevelMgr>.Instance; } }

        /// <summary>
        /// The Screen that collects messages must be opened by the caller around Job, since the
        /// fixture lives only inside it.
        /// </summary>
        static void Job(Action call, Func<bool> done, params string[] replies)
        {
            using (GameFixture game = new GameFixture(replies))
            {
                call();
                game.Assert(done, "the reply handled");
            }
        }

        static SceneRewardInfo Scene10001()
        {
            // Scans for scene 10001 and returns its progress. GetSceneProgress throwing
            // ArgumentOutOfRangeException is swallowed, and null is returned when no usable entry
            // exists, so the helper can be polled as a wait condition before the star list is
            // handled.
            for (int i = 0; i < Level.sceneList.Count; i++)
                if (Level.sceneList[i].SceneID == 10001) try { return Level.GetSceneProgress(i); } catch (ArgumentOutOfRangeException) { }
            return null;
        }

        [Fact]
        public void ProgressList()
        {
            List<object[]> got = new List<object[]>();
            using (new Screen(WinMsgType.UpdateLevelInfo, got))
                Job(Level.Send_LevelProgressList, () => got.Count > 0, Progress);
            // Only 10001 is in the progress reply, so 10002 has no entry.
            Assert.Equal(3, Level.GetLevelProgress(10001).evaluate);
            Assert.Null(Level.GetLevelProgress(10002));
        }

        [Fact]
        public void LevelClearedPush()
        {
            // Cleared so the wait cannot pass on progress left by another test.
            Level.levelProgress.Clear();
            // The call does nothing; the "connect" push arrives by itself with progress for 10002.
            Job(() => { }, () => Level.GetLevelProgress(10002) != null,
                "connect 05;e0 ixvetec.S_LevelProgressUpdate.data {\"info\":{\"refId\":10002,\"evaluate\":2,\"useTime\":30}}");
            Assert.Equal(30, Level.GetLevelProgress(10002).useTime);
        }

        [Fact]
        public void OpenLevelAndNextLevelQueries()
        {
            using (GameFixture game = new GameFixture(Progress, Stars))
            {
                Level.Send_ReceiveStarRewardList();
                Level.Send_LevelProgressList();
                game.Assert(() => Level.GetLevelProgress(10001) != null && Scene10001() != null, "progress and stars");
                // With 10001 cleared, 10002 opens but 10003 does not.
                Assert.True(Level.IsOpenLevel(RefLevel.GetRefLevel(10002)));
                Assert.False(Level.IsOpenLevel(RefLevel.GetRefLevel(10003)));
                // 10001 is followed by 10002 among normal levels, and 10003 as a boss level has no
                // next level, giving 0.
                Assert.Equal(10002, Level.GetNextLevelId(10001, LevelType.NORMAL));
                Assert.Equal(0, Level.GetNextLevelId(10003, LevelType.BOSS));
            }
        }

        [Fact]
        public void StarRewardList()
        {
            Job(Level.Send_ReceiveStarRewardList, () => Scene10001() != null, Stars);
            // With 3 stars, the first chest reads NotExist and the second NotReach.
            Assert.Equal(SceneRewardInfo.RewardState.NotExist, Scene10001().starReward[0].rewardState);
            Assert.Equal(SceneRewardInfo.RewardState.NotReach, Scene10001().starReward[1].rewardState);
        }

        [Fact]
        public void ClaimStarChest()
        {
            using (GameFixture game = new GameFixture(Stars, "on 05;11 05;11 ixvetec.S_ReceiveTripleStarAward.data {}",
                "on 05;11 05;e1 ixvetec.S_TripleStarAwardUpdate.data {\"info\":{\"refId\":10001,\"star\":6}}"))
            {
                Level.Send_ReceiveStarRewardList();
                game.Assert(() => Scene10001() != null, "star list");
                // The 05;11 reply is empty; the state changes only through the 05;e1 update
                // carrying star 6.
                Level.Send_ReceiveStarReward(10001, 6);
                // After the update the second chest reads NotExist as well.
                game.Assert(() => Scene10001().starReward[1].rewardState == SceneRewardInfo.RewardState.NotExist, "chest claimed");
                Assert.True(game.Got("C->S 05;11"));
            }
        }

        [Fact]
        public void StarsCountNormalLevelsAndBestTimeKeepsTheLowest()
        {
            // An empty star list still creates scene 10001's entry, so stars then come only from
            // the progress reply.
            using (GameFixture game = new GameFixture("on 05;13 05;13 ixvetec.S_TripleStarAwardList.data {}",
                "on 05;01 05;01 ixvetec.S_LevelProgressList.data {\"infos\":[{\"refId\":10001,\"evaluate\":3,\"useTime\":40},{\"refId\":10003,\"evaluate\":3}]}",
                "on 05;01 05;e0 ixvetec.S_LevelProgressUpdate.data {\"info\":{\"refId\":10001,\"evaluate\":1,\"useTime\":55}}"))
            {
                Level.levelProgress.Clear();
                Level.Send_ReceiveStarRewardList();
                game.Assert(() => Scene10001() != null, "star list");
                Level.Send_LevelProgressList();
                // The progress list and the slower clear push are both answered by the single
                // 05;01 request.
                game.Assert(() => Level.GetLevelProgress(10003) != null && game.Got("S->C 05;e0"), "progress and update");
                // The condition is never true, so the fixture runs the full 200 limit and any
                // queued handling can finish.
                game.RunUntil(() => false, 200);
                // the boss level's stars are not counted; a slower clear keeps the best time and stars
                Assert.Equal(3, Scene10001().starAmount);
                // With 3 stars and nothing claimed, the first chest is NotOpen and the second is
                // still NotReach.
                Assert.Equal(SceneRewardInfo.RewardState.NotOpen, Scene10001().starReward[0].rewardState);
                Assert.Equal(SceneRewardInfo.RewardState.NotReach, Scene10001().starReward[1].rewardState);
                // The later update had 55 and evaluate 1; the stored 40 and 3 are kept.
                Assert.Equal(40, Level.GetLevelProgress(10001).useTime);
                Assert.Equal(3, Level.GetLevelProgress(10001).evaluate);
            }
        }

        [Fact]
        public void SweepLevel()
        {
            Level.levelProgress.Clear();
            // The sweep reply is empty; the progress push with sweepAttempts 2 is what the wait
            // sees.
            Job(() => Level.Send_CleanSweeping(10001, 2), () => Level.GetLevelProgress(10001) != null,
                "on 05;12 05;12 ixvetec.S_CleanSweeping.data {}",
                "on 05;12 05;e0 ixvetec.S_LevelProgressUpdate.data {\"info\":{\"refId\":10001,\"evaluate\":3,\"sweepAttempts\":2}}");
            // SweepAmount reflects the sweepAttempts of 2 from the push.
            Assert.Equal(2, Level.SweepAmount);
        }

        [Fact]
        public void BuySweeps()
        {
            // The buy reply is empty; the 05;16 push sets the player's bought count to 3.
            Job(() => Level.Send_BuySweepTimes(3), () => PluginSingleton<PlayerInforMgr>.Instance.playerInfo.buySweepAttempts == 3,
                "on 05;15 05;15 ixvetec.S_BuySweepTimes.data {}",
                "on 05;15 05;16 ixvetec.S_UpdateBuySweepTimes.data {\"buyTimes\":3}");
        }

        [Fact]
        public void ResetAttempts()
        {
            Level.levelProgress.Clear();
            // Reset is answered only by a progress push for 10003 with attempts 0.
            Job(() => Level.ResetLevelChallengeCount(10003), () => Level.GetLevelProgress(10003) != null,
                "on 05;20 05;e0 ixvetec.S_LevelProgressUpdate.data {\"info\":{\"refId\":10003,\"attempts\":0,\"resetCount\":1}}");
            Assert.Equal(1, Level.GetLevelProgress(10003).resetCount);
        }

        /// <summary>
        /// Level 10003 has one note, id 7, with 2 agrees.
        /// </summary>
        const string Notes = "on 17;21 17;21 ixvetec.S_QueryLevelNoteList.data {\"levelId\":10003,\"vNoteList\":[{\"noteId\":7,\"agreeNum\":2}]}";

        [Fact]
        public void LevelNoteList()
        {
            Job(() => Level.Send_C1721_QueryLevelNoteList(10003), () => Level.GetCommentNotes(10003).Count == 1, Notes);
            // The note id becomes the entry's sortId.
            Assert.Equal(7, Level.GetCommentNotes(10003)[0].sortId);
        }

        [Fact]
        public void WriteLevelNoteQueriesAgain()
        {
            using (GameFixture game = new GameFixture(Notes,
                "on 17;22 17;22 ixvetec.S_WriteLevelNote.data {\"result\":\"WriteLevelNoteResult_OK\",\"levelId\":10003}"))
            {
                // An OK write reply makes the client ask for the note list again with 17;21.
                Level.Send_C1722_WriteLevelNote(10003, "hi");
                game.Assert(() => game.Got("C->S 17;21"), "the list asked again");
            }
        }

        [Fact]
        public void AgreeLevelNote()
        {
            using (GameFixture game = new GameFixture(Notes,
                "on 17;23 17;23 ixvetec.S_AgreeLevelNote.data {\"result\":\"AgreeLevelNoteResult_OK\",\"levelId\":10003,\"noteId\":7}"))
            {
                Level.Send_C1721_QueryLevelNoteList(10003);
                game.Assert(() => Level.GetCommentNotes(10003).Count == 1, "list");
                Level.Send_C1723_AgreeLevelNote(10003, 7);
                // Agree raises agreeNum by one: 2 + 1 = 3.
                game.Assert(() => Level.GetCommentNotes(10003)[0].comment.agreeNum == 3, "agreed");
            }
        }

        [Fact]
        public void DisagreeLevelNote()
        {
            // The disagree reply also uses the AgreeLevelNoteResult_OK result name.
            using (GameFixture game = new GameFixture(Notes,
                "on 17;24 17;24 ixvetec.S_DisAgreeLevelNote.data {\"result\":\"AgreeLevelNoteResult_OK\",\"levelId\":10003,\"noteId\":7}"))
            {
                Level.Send_C1721_QueryLevelNoteList(10003);
                game.Assert(() => Level.GetCommentNotes(10003).Count == 1, "list");
                Level.Send_C1724_DisAgreeLevelNote(10003, 7);
                // Disagree lowers agreeNum by one: 2 - 1 = 1.
                game.Assert(() => Level.GetCommentNotes(10003)[0].comment.agreeNum == 1, "disagreed");
            }
        }

        [Fact]
        public void LevelNoteFailureIsShown()
        {
            List<object[]> shown = new List<object[]>();
            // An invalid-content write reply shows a message instead of re-querying.
            using (new Screen(WinMsgType.ShowMessage, shown))
                Job(() => Level.Send_C1722_WriteLevelNote(10003, ""), () => shown.Count > 0,
                    "on 17;22 17;22 ixvetec.S_WriteLevelNote.data {\"result\":\"WriteLevelNoteResult_InvalidContent\",\"levelId\":10003}");
        }

        [Fact]
        public void MobRefreshPositionsAndWaves()
        {
            using (GameFixture game = new GameFixture())
            {
                // The refresh position is found through a scene object with this name, for refresh
                // row 10001.
                GameObject point = new GameObject("MobPoint10001");
                point.transform.position = new Vector3(1, 2, 3);
                point.transform.eulerAngles = new Vector3(0, 90, 0);
                MobRefreshMgr mobs = PluginSingleton<MobRefreshMgr>.Instance;
                RefRefreshMob boss = RefRefreshMob.GetRefreshMob(10001);
                Assert.Equal(new Vector3(1, 2, 3), mobs.GetRefreshPos(boss));
                // The rotation comes back as the point's euler angles.
                Assert.Equal(new Vector3(0, 90, 0), mobs.GetRefreshEular(boss));
                // a point the scene lacks gives zero
                Assert.Equal(Vector3.zero, mobs.GetRefreshPos(RefRefreshMob.GetRefreshMob(10002)));
                // Dungeon 10010 has two refresh mobs, and wave 1 holds only 10002.
                Assert.Equal(2, mobs.GetDungeonMob(10010).Count);
                Assert.Equal(new[] { 10002 }, mobs.GetDungeonMobWithWave(10010, 1).Keys);
                // Removes the point so it does not stay in the scene for other tests.
                UnityEngine.Object.Destroy(point);
            }
        }

        static MazeMgr Maze { get { return PluginSingleton<MazeMgr>.Instance; } }
        /// <summary>
        /// Has no "on" prefix so the same level-info reply can answer 19;06, 19;09 and 19;02. Two
        /// levels share refId 10010; the order-2 level has mobs 10001 (5/9 hp) and 10002 (1/1 hp),
        /// and the order-1 level has none.
        /// </summary>
        const string MazeLevels = "19;06 ixvetec.S_SearchLevel_LevelInfo.data {\"levelInfo\":[{\"refId\":10010,\"order\":2,\"mobList\":[{\"refreshId\":10001,\"curHp\":5,\"maxHp\":9},{\"refreshId\":10002,\"curHp\":1,\"maxHp\":1}]},{\"refId\":10010,\"order\":1}]}";

        [Fact]
        public void MazePlayerInfo()
        {
            // Cleared so the wait depends on this reply.
            Maze.mazeInfo = null;
            Job(Maze.Send_C1905_SearchLevel_PlayerInfo, () => Maze.mazeInfo != null,
                "on 19;05 19;05 ixvetec.S_SearchLevel_PlayerInfo.data {\"info\":{}}");
        }

        [Fact]
        public void MazeLevelListPutsTheBossLast()
        {
            Job(Maze.Send_C1906_SearchLevel_LevelInfo, () => Maze.levelInfos.Count == 2, "on 19;06 " + MazeLevels);
            MazeLevelInfo level = Maze.GetMonsterInfo(1);
            // Levels are kept sorted by order, so index 0 is the order-1 level.
            Assert.Equal(1, Maze.GetMonsterInfo(0).order);
            Assert.Empty(Maze.GetMonsterInfo(0).allMoblist);   // a level with no mobs has no boss
            // The boss mob is placed last in allMoblist.
            Assert.Equal(10011, level.allMoblist[1].mobData.ID);
            // curHp is the sum of the mobs' current hp: 5 + 1 = 6.
            Assert.Equal(6, level.curHp);
            Assert.Equal(2, level.mobList.Count);
        }

        [Fact]
        public void MazeSmallAndBigTreasures()
        {
            using (GameFixture game = new GameFixture(
                "on 19;04 19;04 ixvetec.S_SearchLevel_FetchSmallTreasure.data {\"result\":\"GENERAL_SUCCESS\",\"prizeList\":[{\"prizeType\":1,\"prizeID\":1,\"amount\":5}]}",
                "on 19;03 19;03 ixvetec.S_SearchLevel_FetchBigTreasure.data {\"result\":\"GENERAL_SUCCESS\",\"prizeList\":[{\"prizeType\":1,\"prizeID\":1,\"amount\":9},{\"prizeType\":1,\"prizeID\":1,\"amount\":1}]}"))
            {
                Maze.Send_C1904_SearchLevel_FetchSmallTreasure(1, 2);
                Maze.Send_C1903_SearchLevel_FetchBigTreasure(1);
                // The small treasure gives one prize and the big one two, one per prizeList entry.
                game.Assert(() => Maze.smallRewardList.Count == 1 && Maze.bigRewardList.Count == 2, "both treasures");
            }
        }

        [Fact]
        public void MazeOpenPanelAndOpenLevel()
        {
            // Open panel (19;09) returns level info; opening a new level (19;01) returns player
            // info, and opening a small level (19;02) returns level info.
            using (GameFixture game = new GameFixture("on 19;09 " + MazeLevels,
                "on 19;01 19;05 ixvetec.S_SearchLevel_PlayerInfo.data {\"info\":{}}", "on 19;02 " + MazeLevels))
            {
                Maze.levelInfos.Clear();
                Maze.Send_C1909_SearchLevel_OpenPanel();
                game.Assert(() => Maze.levelInfos.Count == 2, "panel shows the levels");
                // Reset so the next wait needs both new replies.
                Maze.mazeInfo = null;
                Maze.levelInfos.Clear();
                Maze.Send_C1901_SearchLevel_OpenNewLevel();
                Maze.Send_C1902_SearchLevel_OpenSmallLevel(10010);
                game.Assert(() => Maze.mazeInfo != null && Maze.levelInfos.Count == 2, "new level opened");
            }
        }

        [Fact]
        public void MazeEnterLevel()
        {
            using (GameFixture game = new GameFixture("on 19;07 19;07 ixvetec.S_SearchLevel_EnterLevel.data {\"result\":\"GENERAL_SUCCESS\"}"))
            {
                // Sends the built packet straight through the session instead of a manager method.
                Session.session.Send(make_C1907_SearchLevel_EnterLevel.Make(1, 10010));
                // WaitCount back to 0 means the session is no longer waiting on a reply.
                game.Assert(() => game.Got("S->C 19;07") && Session.session.WaitCount == 0, "the reply handled");
            }
        }
    }
}
