// Stand-in for the Unity player: the executable. Not Unity's code.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Player
{
    public static class Program
    {
        /// <summary>
        /// Starts the game and runs its frames; each line typed on standard input is a command
        /// (see UnityPlayer). The end of the input or "quit" ends it.
        /// </summary>
        public static int Main(string[] args)
        {
            Console.OutputEncoding = System.Text.Encoding.UTF8;
            UnityPlayer player = new UnityPlayer(Console.Out);
            // PLAYER_SPEED runs the frames that many times faster than real time (the tests do).
            float speed;
            if (float.TryParse(Environment.GetEnvironmentVariable("PLAYER_SPEED"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out speed) && speed > 0)
                player.speed = speed;
            BlockingCollection<string> lines = new BlockingCollection<string>();
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null) lines.Add(line);
                lines.CompleteAdding();
            }) { IsBackground = true }.Start();

            player.Start(args.Length > 0 ? args[0] : UnityPlayer.START_CLASS);
            while (!player.quit)
            {
                while (lines.TryTake(out string line) && !player.quit) player.Execute(line);
                if (lines.IsCompleted) break;
                player.RunFrame();
            }
            player.Stop();
            return 0;
        }
    }
}
