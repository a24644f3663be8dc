// Stand-in for the Unity player: the frame loop, and typed lines in place of the mouse, the
// keyboard and the screen. Not Unity's code.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using UnityEngine;

namespace Player
{
    /// <summary>
    /// Runs the game's start MonoBehaviour and the frame loop at Application.targetFrameRate, and
    /// carries out the typed commands: click PATH [TEXT], type PATH TEXT, key KEYCODE,
    /// wait SECONDS, screen, quit. PATH is a GameObject's path from the scene root.
    /// </summary>
    public class UnityPlayer
    {
        /// <summary>The class Unity would find on the first scene's object.</summary>
        public const string START_CLASS = "GameStart";

        private readonly TextWriter m_output;
        private DateTime m_nextFrame = DateTime.UtcNow;

        /// <summary>How much faster than real time the frames run (the tests use more than 1).</summary>
        public float speed = 1f;

        public UnityPlayer(TextWriter output)
        {
            m_output = output;
        }

        public bool quit
        {
            get { return PlayerLoop.quitRequested; }
        }

        /// <summary>
        /// Makes the data folder (the folder of the built game) the current directory and puts
        /// the start class on the scene's first object.
        /// </summary>
        public void Start(string startClass = START_CLASS)
        {
            string dataFolder = AppContext.BaseDirectory;
            Directory.SetCurrentDirectory(dataFolder);
            Application.dataPath = dataFolder.TrimEnd('/', '\\');
            System.Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(startClass)).FirstOrDefault(t => t != null)
                ?? System.Type.GetType(startClass + ", Game");
            GameObject main = new GameObject("Main");
            if (type != null) main.AddComponent(type);
            else m_output.WriteLine("no start class " + startClass);
        }

        /// <summary>One frame, paced to the target frame rate.</summary>
        public void RunFrame()
        {
            int fps = Application.targetFrameRate > 0 ? Application.targetFrameRate : 60;
            float dt = 1f / fps;
            TimeSpan wait = m_nextFrame - DateTime.UtcNow;
            if (wait > TimeSpan.Zero) Thread.Sleep(wait);
            m_nextFrame = DateTime.UtcNow.AddSeconds(dt / speed);
            PlayerLoop.RunFrame(dt);
        }

        /// <summary>Runs frames for that many seconds of game time.</summary>
        public void Wait(float seconds)
        {
            float until = Time.time + seconds;
            while (Time.time < until && !quit) RunFrame();
        }

        /// <summary>Runs frames until the condition holds; false if the game time ran out first.</summary>
        public bool WaitUntil(Func<bool> condition, float seconds = 10f)
        {
            float until = Time.time + seconds;
            while (!condition())
            {
                if (Time.time >= until || quit) return false;
                RunFrame();
            }
            return true;
        }

        /// <summary>
        /// The object at a path of names from a root; "name#k" is the k-th (from 0) of the
        /// siblings with that name, as the screen prints them.
        /// </summary>
        public static GameObject FindPath(string path)
        {
            string[] parts = path.Trim('/').Split('/');
            foreach (GameObject root in PlayerLoop.Roots)
            {
                if (root.name != parts[0]) continue;
                Transform t = root.transform;
                for (int i = 1; i < parts.Length && t != null; i++) t = Child(t, parts[i]);
                if (t != null) return t.gameObject;
            }
            return null;
        }

        private static Transform Child(Transform parent, string part)
        {
            int hash = part.LastIndexOf('#');
            int k = 0;
            if (hash > 0 && int.TryParse(part.Substring(hash + 1), out k)) part = part.Substring(0, hash);
            for (int i = 0; i < parent.childCount; i++)
            {
                Transform child = parent.GetChild(i);
                if (child.name == part && k-- == 0) return child;
            }
            return null;
        }

        /// <summary>The names from the root down; a name that an earlier sibling has gets "#k".</summary>
        private static string PathOf(Transform t)
        {
            if (t.parent == null) return t.name;
            int k = 0;
            for (int i = 0; i < t.parent.childCount && t.parent.GetChild(i) != t; i++)
            {
                if (t.parent.GetChild(i).name == t.name) k++;
            }
            return PathOf(t.parent) + "/" + t.name + (k > 0 ? "#" + k : "");
        }

        private GameObject Shown(string path)
        {
            GameObject go = FindPath(path);
            if (go == null || !go.activeInHierarchy)
            {
                m_output.WriteLine("not on screen: " + path);
                return null;
            }
            return go;
        }

        /// <summary>
        /// Does what NGUI does on a click: OnClick on the object's behaviours (its
        /// UIEventListener, UIButton, ...); the next frame sees the button released. With text,
        /// the click hits the start of that text in the object's label.
        /// </summary>
        public void Click(string path, string text = null)
        {
            GameObject go = Shown(path);
            if (go == null) return;
            Vector3 point = Vector3.zero;
            UILabel label = go.GetComponent<UILabel>();
            if (text != null && label != null)
            {
                label.UpdateNGUIText();
                string plain = NGUIText.StripUrls(label.text, out _);
                int at = plain.IndexOf(text, StringComparison.Ordinal);
                if (at >= 0)
                {
                    int lineStart = plain.LastIndexOf('\n', Math.Max(0, at - 1)) + 1;
                    if (at == 0) lineStart = 0;
                    int line = plain.Substring(0, lineStart).Count(c => c == '\n');
                    point = new Vector3(NGUIText.CalculatePrintedSize(plain.Substring(lineStart, at - lineStart)).x + 1, -line * NGUIText.finalSize, 0);
                }
            }
            UICamera.lastHit = new RaycastHit { point = point, collider = go.GetComponent<Collider>() };
            Input.ReleaseMouse();
            go.SendMessage("OnClick");
        }

        /// <summary>Types into the UIInput at path, as if it were selected and typed.</summary>
        public void Type(string path, string text)
        {
            GameObject go = Shown(path);
            if (go == null) return;
            UIInput input = go.GetComponent<UIInput>();
            if (input == null)
            {
                m_output.WriteLine("no input at " + path);
                return;
            }
            input.value = text;
        }

        /// <summary>Holds the key for the next frame; Return also submits the input typed last.</summary>
        public void Key(KeyCode key, string submitPath = null)
        {
            Input.PressKey(key);
            if (key == KeyCode.Return && submitPath != null)
            {
                GameObject go = Shown(submitPath);
                if (go != null) go.SendMessage("OnSubmit");
            }
        }

        /// <summary>The active objects with their paths, texts, input values and sprites, and the GUI labels.</summary>
        public string Screen()
        {
            StringBuilder sb = new StringBuilder();
            foreach (GameObject root in PlayerLoop.Roots) Describe(root.transform, sb);
            foreach (string label in GUI.lastFrameLabels) sb.AppendLine("GUI \"" + label + "\"");
            return sb.ToString();
        }

        /// <summary>Outside the clip region of a clipping panel above it: not on screen.</summary>
        private static bool ClippedOut(Transform t)
        {
            UIPanel panel = t.parent == null ? null : t.parent.GetComponent<UIPanel>();
            if (panel == null || panel.clipping == UIDrawCall.Clipping.None) return false;
            Vector4 r = panel.baseClipRegion;
            return Math.Abs(t.localPosition.x - r.x) > r.z / 2 || Math.Abs(t.localPosition.y - r.y) > r.w / 2;
        }

        private static void Describe(Transform t, StringBuilder sb)
        {
            if (!t.gameObject.activeSelf || ClippedOut(t)) return;
            sb.Append(PathOf(t));
            UIInput input = t.GetComponent<UIInput>();
            UILabel label = t.GetComponent<UILabel>();
            UISprite sprite = t.GetComponent<UISprite>();
            if (input != null) sb.Append(" input=\"" + input.value + "\"");
            else if (label != null) sb.Append(" label=\"" + label.text.Replace("\n", "\\n") + "\"");
            if (sprite != null && !string.IsNullOrEmpty(sprite.spriteName)) sb.Append(" sprite=" + sprite.spriteName);
            sb.AppendLine();
            for (int i = 0; i < t.childCount; i++) Describe(t.GetChild(i), sb);
        }

        private string m_lastTyped;

        /// <summary>Carries out one typed line.</summary>
        public void Execute(string line)
        {
            string[] words = line.Trim().Split(new[] { ' ' }, 2);
            string rest = words.Length > 1 ? words[1] : "";
            switch (words[0])
            {
                case "":
                    break;
                case "click":
                    {
                        // The path may hold spaces; a quoted tail names the text clicked in a label.
                        int quote = rest.IndexOf(" \"", StringComparison.Ordinal);
                        if (quote >= 0) Click(rest.Substring(0, quote), rest.Substring(quote + 2).TrimEnd('"'));
                        else Click(rest);
                        break;
                    }
                case "type":
                    {
                        int quote = rest.IndexOf(" \"", StringComparison.Ordinal);
                        if (quote < 0)
                        {
                            m_output.WriteLine("type PATH \"TEXT\"");
                            break;
                        }
                        m_lastTyped = rest.Substring(0, quote);
                        Type(m_lastTyped, rest.Substring(quote + 2).TrimEnd('"'));
                        break;
                    }
                case "key":
                    if (Enum.TryParse(rest, true, out KeyCode key)) Key(key, m_lastTyped);
                    else m_output.WriteLine("no key " + rest);
                    break;
                case "wait":
                    Wait(float.Parse(rest, CultureInfo.InvariantCulture));
                    break;
                case "screen":
                    m_output.WriteLine("screen:");
                    m_output.Write(Screen());
                    m_output.WriteLine("--");
                    break;
                case "quit":
                    Application.Quit();
                    break;
                default:
                    m_output.WriteLine("commands: click PATH [\"TEXT\"], type PATH \"TEXT\", key KEYCODE, wait SECONDS, screen, quit");
                    break;
            }
            m_output.Flush();
        }

        /// <summary>Ends the game as Unity does: OnApplicationQuit, then nothing more.</summary>
        public void Stop()
        {
            PlayerLoop.Quit();
        }
    }
}
