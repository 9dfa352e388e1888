using RaldeRa.Common;
using UnityEngine;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// The application: level loading, quitting, and the build id that network versions are
    /// built from. It lives in the boot scene with the other persistent singletons.
    /// </summary>
    public class App : MonoBehaviourSingleton<App>
    {
        public class Message
        {
            /// <summary>
            /// Sent once when the application quits, before the engine shuts down.
            /// </summary>
            public class AppQuit : IMessage<AppQuit> { }
        }

        /// <summary>
        /// Identifies this build; clients only play together when their ids match. Set with the
        /// boot scene.
        /// </summary>
        public string BuildId;

        /// <summary>
        /// True from the moment the application starts quitting, so code that reacts to
        /// disconnections and teardown can tell a shutdown from an error.
        /// </summary>
        public static bool IsQuitting { get; private set; }

        public void LoadLevel(string levelName)
        {
            Log.Trace("App.LoadLevel({0})", levelName);
            Application.LoadLevel(levelName);
        }

        public void Quit()
        {
            Log.Trace("App.Quit()");
            Application.Quit();
        }

        private void OnApplicationQuit()
        {
            IsQuitting = true;
            IMessage<Message.AppQuit>.Send();
        }
    }
}
