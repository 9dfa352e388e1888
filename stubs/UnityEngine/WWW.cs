// Stands in for Unity's engine API: UnityEngine.WWW (a real HTTP GET through HttpClient) and AssetBundle (bundles
// cannot be read here: a downloaded bundle holds no assets).
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private static readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        private readonly Task<byte[]> _request;

        public WWW(string url)
        {
            this.url = url;
            _request = Request(url);
        }

        /// <summary>A malformed address fails the request (error set) instead of throwing, as the engine reports it.</summary>
        private static Task<byte[]> Request(string url)
        {
            try
            {
                return Client.GetByteArrayAsync(url);
            }
            catch (Exception e) when (e is InvalidOperationException || e is UriFormatException)
            {
                return Task.FromException<byte[]>(e);
            }
        }

        public string url { get; private set; }

        public bool isDone { get { return _request.IsCompleted; } }

        public override bool keepWaiting { get { return !isDone; } }

        public float progress { get { return isDone ? 1f : 0f; } }

        public string error
        {
            get
            {
                if (!isDone || !_request.IsFaulted && !_request.IsCanceled)
                    return null;
                var e = _request.Exception?.GetBaseException();
                return e != null ? e.Message : "Request cancelled";
            }
        }

        public byte[] bytes
        {
            get { return isDone && _request.Status == TaskStatus.RanToCompletion ? _request.Result : new byte[0]; }
        }

        public string text
        {
            get { return System.Text.Encoding.UTF8.GetString(bytes); }
        }

        public AssetBundle assetBundle
        {
            get { return bytes.Length > 0 ? new AssetBundle() : null; }
        }

        public static WWW LoadFromCacheOrDownload(string url, int version)
        {
            return new WWW(url);
        }

        public void Dispose()
        {
        }
    }

    public class AssetBundle : Object
    {
        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            return new AssetBundleRequest { isDone = true };
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
        }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }
}
