// Stand-in for the Unity engine's WWW: downloads a URL (http(s) with HttpClient, file:// from disk) in the background;
// LoadFromCacheOrDownload fetches again each time and records the version in Caching.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static readonly HttpClient http = new HttpClient();

        volatile bool done;
        string err;
        byte[] data;

        public string url { get; private set; }

        public WWW(string url) : this(url, -1) { }

        WWW(string url, int version)
        {
            this.url = url;
            Task.Run(() => Fetch(version));
        }

        void Fetch(int version)
        {
            try
            {
                Uri uri = new Uri(url);
                if (uri.IsFile)
                {
                    data = File.ReadAllBytes(uri.LocalPath);
                }
                else
                {
                    HttpResponseMessage res = http.GetAsync(uri).Result;
                    if (res.IsSuccessStatusCode) data = res.Content.ReadAsByteArrayAsync().Result;
                    else err = (int)res.StatusCode + " " + res.ReasonPhrase;
                }
                if (err == null && version >= 0) Caching.Add(url, version);
            }
            catch (Exception e)
            {
                err = (e is AggregateException ? e.InnerException : e).Message;
            }
            done = true;
        }

        public bool isDone { get { return done; } }
        /// <summary>
        /// Only 0 or 1 here, unlike Unity's WWW, which reports fractional progress during a
        /// download.
        /// </summary>
        public float progress { get { return done ? 1f : 0f; } }
        public string error { get { return done ? err : null; } }
        public byte[] bytes { get { return done && data != null ? data : new byte[0]; } }
        public string text { get { return TextAsset.Decode(bytes); } }
        // no image decoding: a downloaded file gives an empty texture
        public Texture2D texture { get { return done && err == null ? new Texture2D(0, 0) : null; } }
        // no asset bundles in the stand-in
        public AssetBundle assetBundle { get { return null; } }

        public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url, version); }

        /// <summary>
        /// Does nothing, unlike Unity, where Dispose aborts a download still running.
        /// </summary>
        public void Dispose() { }
    }
}
