/*
 * Tests the news feed's download against a real HTTP server on the loopback address. The game asks
 * for a version file first. It fetches the feed bundle when the server's version 2 is above the
 * saved 1, skips the fetch once 2 is already saved, and keeps its current feed when the version
 * request fails. Serve answers on a background task and records requested paths. WaitForFeed steps
 * frames until the feed object gets a child.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Host;
using RaldeRa.UnityCommon;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class NewsFeedTests
    {
        /// <summary>
        /// A feed server on this machine answering every request with the status, and with version "2" or a bundle holding
        /// a feed named "served"; it records the paths asked for.
        /// </summary>
        private static HttpListener Serve(int status, List<string> paths)
        {
            // Binding to port 0 lets the OS pick a free port; the probe is stopped at once so
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var server = new HttpListener();
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            Task.Run(() =>
            {
                // Requests are answered one at a time on this task. paths is locked because the
                // test thread reads it while requests may still arrive.
                while (server.IsListening)
                {
                    var context = server.GetContext();
                    lock (paths) paths.Add(context.Request.Url.AbsolutePath);
                    context.Response.StatusCode = status;
                    // The bundle is a JSON object keyed by the prefab's asset path that names the
                    // prefab "served"; every other path, the version file included, gets "2". The
                    // status is set separately, so a 500 response carries the same body.
                    byte[] body = Encoding.UTF8.GetBytes(context.Request.Url.AbsolutePath == "/newsfeed"
                        ? "{\"Assets/Art/UI/Resources/newsfeed.prefab\": {\"prefab\": \"served\"}}" : "2");
                    context.Response.OutputStream.Write(body, 0, body.Length);
                    context.Response.Close();
                }
            });
            // Points the game at this server; it runs inside HostBoot.Start's setup action so the
            // address is in place for the boot's request.
            Scenes.NewsFeedAddress = "http://127.0.0.1:" + port;
            return server;
        }

        /// <summary>Boots with the feed pointed at a server and runs frames until the feed is shown.</summary>
        private static Transform StartFeed(int status, List<string> paths)
        {
            HttpListener server = null;
            HostBoot.Start(() => server = Serve(status, paths));
            var feed = WaitForFeed();
            server.Stop();
            return feed;
        }

        private static Transform WaitForFeed()
        {
            var feed = HostBoot.Find("NewsFeed").transform;
            // At most 500 frames, each followed by a 10 ms sleep, giving the background download
            // real time to finish. The feed is returned even if still empty.
            for (int i = 0; i < 500 && feed.childCount == 0; i++)
            {
                StandIn.Frame();
                Thread.Sleep(10);
            }
            return feed;
        }

        [Fact]
        public void ANewerVersionOnTheServerIsFetchedShownAndKeptForTheNextStart()
        {
            var paths = new List<string>();
            HttpListener server = null;
            HostBoot.Start(() => server = Serve(200, paths));
            // Kept so the restart can point the game at the same server.
            string address = Scenes.NewsFeedAddress;

            var feed = WaitForFeed();
            Assert.Equal(new[] { "/newsfeed_version.txt", "/newsfeed" }, paths);
            Assert.Equal("served(Clone)", feed.GetChild(0).name);
            Assert.Equal(2, MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.PlayerStats, "NewsFeedVersion", 1));

            HostBoot.Restart(() => Scenes.NewsFeedAddress = address);
            feed = WaitForFeed();
            server.Stop();
            // After the restart only the version file is requested: 2 is already saved, so the
            // "served" feed shown is the one kept, not a new download.
            Assert.Equal(new[] { "/newsfeed_version.txt", "/newsfeed", "/newsfeed_version.txt" }, paths);
            Assert.Equal("served(Clone)", feed.GetChild(0).name);
        }

        [Fact]
        public void AFailedFetchKeepsTheFeedAlreadyHeld()
        {
            var paths = new List<string>();

            var feed = StartFeed(500, paths);

            Assert.Equal(new[] { "/newsfeed_version.txt" }, paths);
            // With the version request failing, no bundle is requested and the built-in newsfeed
            // prefab stays. The version reads 1, which is also GetInt's default here.
            Assert.Equal("newsfeed(Clone)", feed.GetChild(0).name);
            Assert.Equal(1, MonoBehaviourSingleton<SaveGame>.Instance.GetInt(SaveGameCategory.PlayerStats, "NewsFeedVersion", 1));
        }
    }
}
