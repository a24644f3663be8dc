// Stand-in for Unity's engine (UnityEngine): only the members the game calls. Not Unity's code.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
    }

    public static class Mathf
    {
        public static int Min(int a, int b) { return a < b ? a : b; }
    }
}
