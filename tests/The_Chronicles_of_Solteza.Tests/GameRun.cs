using System;
using System.Diagnostics;
using System.IO;

namespace The_Chronicles_of_Solteza.Tests
{
    /// <summary>
    /// Runs the built game as a player would: in a pseudo-terminal (the game waits with
    /// Console.ReadKey), in a fresh working directory, with the typed lines given up front.
    /// </summary>
    static class GameRun
    {
        public const string SaveFile = "c:\\TheChroniclesOfSolteza\\PlayerData.txt";

        /// <summary>One fight won on the first blow: attack, sword swipe, then the two key waits.</summary>
        public const string Win = "1\n1\n\n\n";

        /// <summary>That many fights won in a row.</summary>
        public static string Wins(int fights)
        {
            return string.Concat(System.Linq.Enumerable.Repeat(Win, fights));
        }

        /// <summary>
        /// Plays one tomb floor with a strong hero: main menu 3, the floor's number, its input, then
        /// back at the menu the pause and exit.
        /// </summary>
        public static string Floor(int floor, string input)
        {
            return Play("3\n" + floor + "\n" + input + "\n4\n", Hero());
        }

        /// <summary>
        /// The save file lines in the order CharacterLoadSave writes them. The bonuses carry the
        /// strength, since every level rebuilds the stats from base plus bonus.
        /// </summary>
        public static string Hero(int xp = 0, int level = 1, int gold = 0, int attack = 100000, int health = 100000, bool inn = true, bool trained = true, int magic = 0, int armor = 7)
        {
            return string.Join("\n", health, health, 1 + magic, 11 + magic, xp, level, gold, attack, attack, "Tester",
                inn, trained, 1, 7, magic, attack, 0, health - 20, 0, 0, armor) + "\n";
        }

        /// <summary>Loads the given save (or starts new without one), types the input and returns the screen text.</summary>
        public static string Play(string input, string save = null, string dir = null)
        {
            dir ??= Directory.CreateTempSubdirectory("solteza").FullName;
            if (save != null)
            {
                File.WriteAllText(Path.Combine(dir, SaveFile), save);
                input = "1\n\n" + input;
            }
            var start = new ProcessStartInfo("script") { WorkingDirectory = dir, RedirectStandardInput = true, RedirectStandardOutput = true };
            foreach (string arg in new[] { "-qfec", "dotnet \"" + Path.Combine(AppContext.BaseDirectory, "The_Chronicles_of_Solteza.dll") + "\"", "/dev/null" })
            {
                start.ArgumentList.Add(arg);
            }
            using Process game = Process.Start(start);
            var screen = game.StandardOutput.ReadToEndAsync();
            game.StandardInput.Write(input);
            game.StandardInput.Close();
            if (!game.WaitForExit(30000))
            {
                game.Kill(true);
            }
            return screen.Result;
        }

        /// <summary>Counts how often a text stands in the screen.</summary>
        public static int Count(string screen, string text)
        {
            return (screen.Length - screen.Replace(text, "").Length) / text.Length;
        }
    }
}
