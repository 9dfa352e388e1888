using System;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;

namespace Host
{
    /// <summary>
    /// The engine's part: loads the first scene, runs frames and passes on commands read from standard
    /// input, one a line: frames N, click NAME, key KEY, seed N, peer ... (Peers), show, quit. End of input quits.
    /// </summary>
    public static class Program
    {
        private static bool _quit;

        public static int Main(string[] args)
        {
            StandIn.DataPath = Environment.GetEnvironmentVariable("ARMELLO_DATA") ?? DefaultDataPath();
            Application.quitting += () => _quit = true;

            Console.WriteLine("data: " + StandIn.DataPath);
            Scenes.Start();
            Console.WriteLine(Status("booted"));

            string line;
            while (!_quit && (line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                Run(line);
            }
            if (!_quit)
                Run("quit");
            return 0;
        }

        /// <summary>host/data when run from the repository root, otherwise data/ in the current directory.</summary>
        private static string DefaultDataPath()
        {
            string cwd = Directory.GetCurrentDirectory();
            string hostDir = Path.Combine(cwd, "host");
            return Path.Combine(File.Exists(Path.Combine(hostDir, "Host.csproj")) ? hostDir : cwd, "data");
        }

        private static void Run(string line)
        {
            var parts = line.Split(new[] { ' ' }, 2);
            string command = parts[0].ToLowerInvariant();
            string arg = parts.Length > 1 ? parts[1].Trim() : "";
            switch (command)
            {
                case "frames":
                    int n;
                    if (!int.TryParse(arg, out n) || n < 0)
                    {
                        Console.WriteLine("frames: expected a number, got '" + arg + "'");
                        return;
                    }
                    StandIn.Frames(n);
                    Console.WriteLine(Status("ran " + n + " frames"));
                    break;
                case "click":
                    // NAME, or the end of a path (Parent/NAME) where several objects share a name.
                    var target = StandIn.AllObjects.FirstOrDefault(go => go.activeInHierarchy && (go.name == arg || ObjectPath(go).EndsWith("/" + arg)));
                    if (target == null)
                    {
                        Console.WriteLine("click: no active object named '" + arg + "'");
                        return;
                    }
                    // NGUI's raycast misses an object whose collider is switched off.
                    var collider = target.GetComponent<Collider>();
                    if (collider != null && !collider.enabled)
                    {
                        Console.WriteLine("click: " + ObjectPath(target) + " is disabled");
                        return;
                    }
                    // A click is a press, a release on the same object, then the click itself; the pointer is over
                    // the object first, as a mouse must be.
                    UICamera.Notify(target, "OnHover", true);
                    UICamera.Notify(target, "OnPress", true);
                    UICamera.Notify(target, "OnPress", false);
                    UICamera.Notify(target, "OnClick", null);
                    Console.WriteLine("clicked " + ObjectPath(target));
                    break;
                case "key":
                    KeyCode key;
                    if (!Enum.TryParse(arg, true, out key))
                    {
                        Console.WriteLine("key: unknown key '" + arg + "'");
                        return;
                    }
                    StandIn.PressKey(key);
                    Console.WriteLine("pressed " + key + " (seen during the next frame)");
                    break;
                case "seed":
                    int seed;
                    if (!int.TryParse(arg, out seed))
                    {
                        Console.WriteLine("seed: expected a number, got '" + arg + "'");
                        return;
                    }
                    Scenes.Seed = seed;
                    UnityEngine.Random.seed = seed;
                    Console.WriteLine("seeded " + seed + " (the engine now, the next match's rules when it loads)");
                    break;
                case "peer":
                    Console.WriteLine(Peers.Run(arg));
                    break;
                case "show":
                    Show();
                    break;
                case "quit":
                    Application.Quit();
                    Console.WriteLine(Status("quit"));
                    _quit = true;
                    break;
                default:
                    Console.WriteLine("unknown command '" + command + "' (frames N, click NAME, key KEY, seed N, peer ..., show, quit)");
                    break;
            }
        }

        private static string Status(string what)
        {
            return string.Format("{0}: frame {1}, t={2:0.00}s, level '{3}', {4} objects", what, Time.frameCount, Time.time,
                Application.loadedLevelName, StandIn.AllObjects.Count());
        }

        /// <summary>
        /// The active objects as a tree, with their label text and buttons. A screen of a state machine
        /// that is not its current state sits off screen, so it is listed by name only.
        /// </summary>
        private static void Show()
        {
            var roots = StandIn.AllObjects.Where(go => go.transform.parent == null && go.activeInHierarchy).ToList();
            Console.WriteLine(Status("show"));
            foreach (var root in roots)
                Show(root, 1);
        }

        private static void Show(GameObject go, int depth)
        {
            var text = new StringBuilder(new string(' ', depth * 2)).Append(go.name);
            var label = go.GetComponent<UILabel>();
            if (label != null)
                text.Append(" label \"").Append(label.text).Append('"');
            var button = go.GetComponent<UIButton>();
            if (button != null)
                text.Append(button.isEnabled ? " [button]" : " [button, disabled]");
            var state = go.GetComponent<RaldeRa.UnityCommon.BaseState>();
            var machine = state != null && go.transform.parent != null ? go.transform.parent.GetComponentInParent<RaldeRa.UnityCommon.StateMachine>() : null;
            if (machine != null && machine.CurrentState != state)
            {
                Console.WriteLine(text.Append(" (off screen)").ToString());
                return;
            }
            Console.WriteLine(text.ToString());
            foreach (Transform child in go.transform)
                if (child.gameObject.activeSelf)
                    Show(child.gameObject, depth + 1);
        }

        private static string ObjectPath(GameObject go)
        {
            return go.transform.parent == null ? go.name : ObjectPath(go.transform.parent.gameObject) + "/" + go.name;
        }
    }
}
