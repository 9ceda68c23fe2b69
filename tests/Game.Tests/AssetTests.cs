/*
 * Checks client-side asset features against GameFixture's running game loop. GuiCurve tweens are
 * started by name and stepped each frame, and pausing, resuming and removing them is observed
 * through the values their callbacks collect. Components that no scene drives, the effect pool and
 * the particle control, get their private Awake, Start and Update called by reflection. An
 * announcement's markup is parsed and its image loaded by a coroutine. AssetDownloadTests feed a
 * version reply whose assetversion field carries the asset table and write the files under
 * GameFixture.Cdn. They then follow the start sequence through downloads by priority, a retry
 * tooltip on failure, and a table fetched from the CDN when the reply holds none.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>Curve animation, effect pools and particle control, image notices.</summary>
    public class AssetTests
    {
        [Fact]
        public void CurveAnimationRunsPausesAndEnds()
        {
            using (GameFixture game = new GameFixture())
            {
                List<float> values = new List<float>();
                bool ended = false;
                // A linear curve runs from 0 to 10 over 0.3. Each step's value goes into the list
                // and the last callback sets ended, so more than two values means several frames
                // have stepped it.
                GuiCurve.StartCurve("bar", "Linear", 0f, 10f, 0.3f, v => values.Add(v), () => ended = true);
                game.Assert(() => values.Count > 2, "curve steps each frame");

                GuiCurve.PauseCurve("bar");
                game.RunUntil(() => false, 100);
                // Two runs while paused must leave the last collected value unchanged.
                float paused = values[values.Count - 1];
                game.RunUntil(() => false, 100);
                Assert.Equal(paused, values[values.Count - 1]);

                GuiCurve.ResumeCurve("bar");
                game.Assert(() => ended, "curve ends");
                // The final step lands exactly on the end value 10, and the first two values do
                // not decrease.
                Assert.Equal(10f, values[values.Count - 1]);
                Assert.True(values[1] >= values[0]);

                // This overload takes no start or end values; removing the curve before the next
                // frame means its callback never adds to the list, so the count stays put.
                GuiCurve.StartCurve("gone", "Linear", 0.5f, v => values.Add(v), null);
                GuiCurve.RemoveCurve("gone");
                int count = values.Count;
                game.RunUntil(() => false, 100);
                Assert.Equal(count, values.Count);
            }
        }

        [Fact]
        public void CurveOfEachValueType()
        {
            using (GameFixture game = new GameFixture())
            {
                Rect rect = new Rect();
                Vector2 vector = new Vector2();
                Color color = new Color(0, 0, 0, 0);
                // The Rect, Vector2 and Color overloads each run over 0.1; the wait checks their
                // end values: 2, 4, and white's red channel of 1.
                GuiCurve.StartCurve("r", "Linear", new Rect(0, 0, 0, 0), new Rect(2, 2, 2, 2), 0.1f, v => rect = v, null);
                GuiCurve.StartCurve("v", "Linear", new Vector2(0, 0), new Vector2(4, 4), 0.1f, v => vector = v, null);
                GuiCurve.StartCurve("c", "Linear", new Color(0, 0, 0, 0), Color.white, 0.1f, v => color = v, null);
                game.Assert(() => rect.x == 2 && vector.x == 4 && color.r == 1, "all curves at their end");
                // an unknown curve asset starts nothing
                bool called = false;
                GuiCurve.StartCurve("x", "NoSuchCurve", 0.1f, v => called = true, null);
                Assert.False(called);
            }
        }

        [Fact]
        public void EffectPoolFillsAndParticlesFollowCameraDistance()
        {
            GameObject prefab = new GameObject("Spark");
            // The prefab gets a renderer with a material and an EchoGameObject. After Awake the
            // pool must hold three inactive instances, and the first must share the prefab's
            // material object.
            prefab.AddComponent<Renderer>().sharedMaterial = new Material();
            prefab.AddComponent<EchoGameObject>();
            EchoPoolManager pool = new GameObject("Pool").AddComponent<EchoPoolManager>();
            pool.GameObjectPrefab = prefab;
            pool.NumberOfPoolObjects = 3;
            Unity(pool, "Awake");
            Assert.Equal(3, pool.echoObjectPool.Count);
            Assert.All(pool.echoObjectPool, o => Assert.False(o.gameObject.activeSelf));
            Assert.Same(prefab.renderer.sharedMaterial, pool.echoObjectPool[0].gameObject.renderer.sharedMaterial);

            Camera cam = new GameObject("Camera").AddComponent<Camera>();
            GameObject effect = new GameObject("Effect");
            ParticleSystem ps = effect.AddComponent<ParticleSystem>();
            EchoParticleControl control = effect.AddComponent<EchoParticleControl>();
            control.cam = cam;
            control.cutoffDistance = 10f;
            // The effect stays at the origin. With the camera at z 20, the distance of 20 exceeds
            // the cutoff of 10, so Start turns emission off. At z 5, the distance of 5 is inside
            // the cutoff, so Update turns it back on.
            cam.transform.position = new Vector3(0, 0, 20);
            Unity(control, "Start");
            Assert.False(ps.enableEmission);
            cam.transform.position = new Vector3(0, 0, 5);
            Unity(control, "Update");
            Assert.True(ps.enableEmission);
        }

        static void Unity(MonoBehaviour behaviour, string message)
        {
            // Only non-public instance methods match: for a public or missing one, GetMethod
            // returns null and the Invoke call throws NullReferenceException.
            behaviour.GetType().GetMethod(message, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(behaviour, null);
        }

        [Fact]
        public void ImageNoticeLoadsItsImage()
        {
            string image = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "notice.png");
            // The file holds just four bytes; the test expects the load to hand back a texture
            // from it.
            System.IO.File.WriteAllBytes(image, new byte[] { 0x89, 0x50, 0x4e, 0x47 });
            using (GameFixture game = new GameFixture())
            {
                Announcement notice = new Announcement();
                notice.Init("[img][url]file://" + image + "[/url][skip]AccumRecharge[/skip][/img]");
                Assert.Equal(SysNoticeStyle.Img, notice.style);
                Texture loaded = null;
                // The load runs as a coroutine on CoDelegator and reports the texture through the
                // callback, which the wait then observes.
                CoDelegator.Coroutine(notice.Co_LoadImg(notice.imgAnnList[0].url, t => loaded = t));
                game.Assert(() => loaded != null, "image loaded");
                Assert.Equal(ActivityType.AccumRecharge, notice.imgAnnList[0].go);
            }
        }
    }
}

namespace Game.Tests
{
    /// <summary>The asset step the start runs after the version check (version table, downloads by priority).</summary>
    public class AssetDownloadTests
    {
        /// <summary>
        /// Holds two identical column rows. The tab and line-break escapes use doubled backslashes
        /// so the text stays a valid JSON string inside VersionReply and becomes real tabs and
        /// CRLFs once decoded.
        /// </summary>
        const string Header = "Path\\tVersion\\tPriority\\tSize\\tCrc\\tPreload\\r\\nPath\\tVersion\\tPriority\\tSize\\tCrc\\tPreload\\r\\n";

        static string VersionReply(string table)
        {
            // The table is spliced into the JSON unescaped, so callers must pass text that already
            // uses JSON escapes for tabs and line breaks.
            return "on f1;03 f1;03 c2a.R_ClientVersion.data {\"clientVer\":\"1.3.0\",\"assetversion\":\"" + table + "\"}";
        }

        static void Asset(string path, string text)
        {
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(GameFixture.Cdn, "android"));
            System.IO.File.WriteAllText(System.IO.Path.Combine(GameFixture.Cdn, "android", path), text);
        }

        static IEnumerator<object> Flag(System.Collections.IEnumerator routine, bool[] done)
        {
            yield return CoDelegator.Coroutine(routine);
            done[0] = true;
        }

        [Fact]
        public void ServerTableIsParsedAndPrioritiesDownloadInTurn()
        {
            // The table lists a1 (version 1, priority 1, preload 1), b2 (version 1, priority 2)
            // and off (version 0, priority 1); only a1 and b2 exist on disk.
            Asset("a1.unity3d", "a");
            Asset("b2.unity3d", "b");
            PluginSingleton<DownloadMgr>.Instance.ClearMemory();
            // Emptied so the wait below sees sign-in happen only after the downloads.
            GameMain.account = string.Empty;
            List<object[]> progress = new List<object[]>();
            List<object[]> loading = new List<object[]>();
            using (new Screen(WinMsgType.ProcessDownLoad, progress))
            using (new Screen(WinMsgType.ProcessLoad_AB, loading))
            using (GameFixture game = new GameFixture(VersionReply(Header + "a1.unity3d\\t1\\t1\\t1\\tx\\t1\\r\\nb2.unity3d\\t1\\t2\\t1\\tx\\r\\noff.unity3d\\t0\\t1\\t1\\tx\\r\\n")))
            {
                RefAssetVersionMgr assets = PluginSingleton<RefAssetVersionMgr>.Instance;
                game.Assert(() => GameMain.account != string.Empty && WWWDownloadUtilty.Instance.GetCachedWWW("a1.unity3d") != null, "downloaded, then signed in");
                // b2 gives MaxPriority 2. Priority 1 holds both a1 and off, yet off, with version
                // 0, is never downloaded.
                Assert.Equal(2, assets.MaxPriority);
                Assert.Equal(2, assets.GetPriorityList(1).Count);
                Assert.Equal("file://" + GameFixture.Cdn + "/android/b2.unity3d", assets.assetVersions["b2.unity3d"].GetUrl());
                Assert.Null(WWWDownloadUtilty.Instance.GetCachedWWW("off.unity3d"));
                Assert.NotEmpty(progress);

                // the next priority starts once the first task has completed; what is already downloaded is loaded
                bool[] done = new bool[1];
                // WaitPrority(2) ends once priority 2 is fetched; by then b2 is cached and the
                // downloaded files have raised load messages.
                CoDelegator.Coroutine(Flag(PluginSingleton<DownloadMgr>.Instance.WaitPrority(2), done));
                game.Assert(() => done[0], "priority 2 downloaded");
                Assert.NotNull(WWWDownloadUtilty.Instance.GetCachedWWW("b2.unity3d"));
                Assert.NotEmpty(loading);

                bool[] waited = new bool[1];
                // b2 is already cached, and the wait on its short url is expected to finish.
                CoDelegator.Coroutine(Flag(PluginSingleton<DownloadMgr>.Instance.WaitShortUrl("b2.unity3d"), waited));
                game.Assert(() => waited[0], "short url wait");
            }
        }

        [Fact]
        public void FailedDownloadOffersRetry()
        {
            PluginSingleton<DownloadMgr>.Instance.ClearMemory();
            GameMain.tooltipRight = null;
            GameMain.account = string.Empty;
            // late.unity3d is listed but not yet written, so its download fails: the start stops
            // with a retry tooltip and no sign-in.
            using (GameFixture game = new GameFixture(VersionReply(Header + "late.unity3d\\t1\\t1\\t1\\tx\\r\\n")))
            {
                game.Assert(() => GameMain.tooltipRight != null, "retry offered");
                Assert.Equal(string.Empty, GameMain.account);
                Asset("late.unity3d", "late");
                // Now that the file exists, confirming the tooltip retries the download, and the
                // start goes on to sign in.
                GameMain.PressTooltip(true);
                game.Assert(() => GameMain.account != string.Empty, "downloaded on retry, then signed in");
            }
        }

        [Fact]
        public void TableFromTheCdnWhenVersionsDiffer()
        {
            VersionMgr version = PluginSingleton<VersionMgr>.Instance;
            RefAssetVersionMgr assets = PluginSingleton<RefAssetVersionMgr>.Instance;
            string table = System.IO.Path.Combine(GameFixture.Cdn, "android", "assetversion.txt");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(table));
            // Any table left on disk is deleted so the empty reply first meets a missing CDN file
            // and offers a retry.
            System.IO.File.Delete(table);
            PluginSingleton<DownloadMgr>.Instance.ClearMemory();
            GameMain.tooltipRight = null;
            try
            {
                using (GameFixture game = new GameFixture(VersionReply("")))
                {
                    game.Assert(() => GameMain.tooltipRight != null, "a missing table offers retry");
                    // Written as a raw file, so Header's JSON escapes are turned into real tabs
                    // and CRLFs; the single row has priority 3, which becomes MaxPriority.
                    Asset("assetversion.txt", Header.Replace("\\t", "\t").Replace("\\r\\n", "\r\n") + "cdn.unity3d\t1\t3\t1\tx\r\n");
                    GameMain.PressTooltip(true);
                    game.Assert(() => assets.Inited && assets.assetVersions.ContainsKey("cdn.unity3d"), "table fetched on retry");
                    Assert.Equal(3, assets.MaxPriority);
                }
            }
            finally
            {
                // Restores the success flag and removes the table so that later tests do not find
                // this one.
                version.assetVersionSuccess = true;
                System.IO.File.Delete(table);
            }
        }
    }
}
