// Stand-in for Unity's engine (UnityEngine): only the members the game calls. Not Unity's code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static int frameCount { get; private set; }

        internal static void Advance(float dt)
        {
            deltaTime = dt;
            time += dt;
            frameCount++;
        }
    }

    public enum KeyCode
    {
        None,
        Return,
        Escape,
        Space,
        Backspace,
        Tab,
    }

    /// <summary>
    /// Keys and the left mouse button as the player sets them for one frame.
    /// </summary>
    public static class Input
    {
        private static readonly HashSet<KeyCode> s_keys = new HashSet<KeyCode>();
        private static bool s_mouseUp;

        public static bool GetKey(KeyCode key) { return s_keys.Contains(key); }
        public static bool GetMouseButtonUp(int button) { return button == 0 && s_mouseUp; }

        /// <summary>Holds the key down for the next frame.</summary>
        public static void PressKey(KeyCode key) { s_keys.Add(key); }

        /// <summary>Makes the next frame see the left button released.</summary>
        public static void ReleaseMouse() { s_mouseUp = true; }

        internal static void EndFrame()
        {
            s_keys.Clear();
            s_mouseUp = false;
        }
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Application
    {
        private static string s_dataPath;
        private static string s_persistentDataPath;

        public static int targetFrameRate = -1;
        public static bool isPlaying = true;

        /// <summary>
        /// The data folder: the current directory, which the player makes the folder of the
        /// built game.
        /// </summary>
        public static string dataPath
        {
            get { return s_dataPath ?? Directory.GetCurrentDirectory(); }
            set { s_dataPath = value; }
        }

        public static string streamingAssetsPath
        {
            get { return Path.Combine(dataPath, "StreamingAssets"); }
        }

        /// <summary>
        /// Where saved data goes: GAME_PERSISTENT_DATA_PATH if set, else a folder under the
        /// user's local data. Tests set it to a temporary folder.
        /// </summary>
        public static string persistentDataPath
        {
            get
            {
                if (s_persistentDataPath == null)
                {
                    s_persistentDataPath = Environment.GetEnvironmentVariable("GAME_PERSISTENT_DATA_PATH");
                    if (string.IsNullOrEmpty(s_persistentDataPath))
                        s_persistentDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Game");
                }
                Directory.CreateDirectory(s_persistentDataPath);
                return s_persistentDataPath;
            }
            set { s_persistentDataPath = value; }
        }

        /// <summary>No browser here: the URL is printed.</summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL " + url);
        }

        /// <summary>Ends the player's frame loop.</summary>
        public static void Quit()
        {
            PlayerLoop.quitRequested = true;
        }
    }

    public static class GUI
    {
        private static readonly List<string> s_labels = new List<string>();
        private static List<string> s_lastFrame = new List<string>();

        /// <summary>The labels drawn in the last frame's OnGUI.</summary>
        public static IReadOnlyList<string> lastFrameLabels
        {
            get { return s_lastFrame; }
        }

        public static void Label(Rect position, string text)
        {
            s_labels.Add(text);
        }

        internal static void BeginFrame()
        {
            s_labels.Clear();
        }

        internal static void EndFrame()
        {
            s_lastFrame = new List<string>(s_labels);
        }
    }

    internal static class CodePages
    {
        /// <summary>Unity's runtime has GB2312 built in; .NET needs the code-page provider.</summary>
        [ModuleInitializer]
        internal static void Register()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }
    }
}
