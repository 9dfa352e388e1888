// Stands in for Unity's engine API: UnityEngine.WWW (a real HTTP GET through HttpClient; LoadFromCacheOrDownload keeps
// each download per address and version under the program's data folder and serves it from there) and AssetBundle
// (a bundle here is a JSON object of assets by name, each in the form Resources reads).
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        private static readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        private readonly Task<byte[]> _request;

        public WWW(string url) : this(url, Request(url))
        {
        }

        private WWW(string url, Task<byte[]> request)
        {
            this.url = url;
            _request = request;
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
            get { return bytes.Length > 0 ? new AssetBundle(bytes) : null; }
        }

        public static WWW LoadFromCacheOrDownload(string url, int version)
        {
            string file = Path.Combine(Application.persistentDataPath, "AssetBundles", Uri.EscapeDataString(url), version.ToString());
            return new WWW(url, File.Exists(file) ? Task.FromResult(File.ReadAllBytes(file)) : Download(url, file));
        }

        /// <summary>Fetches the address and keeps what it answered in the file.</summary>
        private static async Task<byte[]> Download(string url, string file)
        {
            byte[] bytes = await Request(url);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllBytes(file, bytes);
            return bytes;
        }

        public void Dispose()
        {
        }
    }

    public class AssetBundle : Object
    {
        private readonly byte[] _bytes;

        internal AssetBundle(byte[] bytes)
        {
            _bytes = bytes;
        }

        /// <summary>The bundle's asset of that name; none when it holds no such asset or the bytes are no bundle.</summary>
        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            JObject assets;
            try
            {
                assets = JObject.Parse(Encoding.UTF8.GetString(_bytes));
            }
            catch (JsonReaderException e)
            {
                Debug.LogError("AssetBundle: not a bundle: " + e.Message);
                assets = new JObject();
            }
            var asset = assets[name] as JObject;
            return new AssetBundleRequest { asset = asset != null ? Resources.Parse(Path.GetFileNameWithoutExtension(name), asset, type) : null, isDone = true };
        }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }
}
