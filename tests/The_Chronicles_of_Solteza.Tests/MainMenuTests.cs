/*
 * Tests for the main menu: creating a new hero, showing stats, saving and loading, and the locks
 * on training and the tomb. Some tests start a new game with no save and type the name. Others
 * load a save from GameRun.Hero, or share one working directory across two runs.
 */
using Xunit;

namespace The_Chronicles_of_Solteza.Tests
{
    public class MainMenuTests
    {
        /// <summary>
        /// Counting this menu line shows how many times the main menu was drawn.
        /// </summary>
        const string Menu = "3 - Enter King Drake's tomb";

        [Fact]
        public void NewGameAsksAgainForAnEmptyNameThenShowsTheMenu()
        {
            // The first name is left empty, so the name prompt must be shown twice before Bob is
            // accepted.
            string screen = GameRun.Play("2\n\nBob\n\n\n\n4\n");
            Assert.Equal(2, GameRun.Count(screen, "Enter your character's name:"));
            Assert.Contains("Bob arrives in the town of Yuor", screen);
            Assert.Equal(1, GameRun.Count(screen, Menu));
        }

        [Fact]
        public void StatsShowTheHerosValues()
        {
            string screen = GameRun.Play("6\n\n\n4\n", GameRun.Hero(gold: 321, armor: 42));
            Assert.Matches(@"Tester\s+1\s+100000\s+100000-100000", screen);
            // Range 1-7 and armor 42 come from the save, and 321 is the gold it sets.
            Assert.Matches(@"1-7\s+42\s+321", screen);
        }

        [Fact]
        public void SaveThenLoadBringsBackTheHero()
        {
            // Both runs use this directory, so the second run loads the file written by menu
            // choice 5 in the first.
            string dir = System.IO.Directory.CreateTempSubdirectory("solteza").FullName;
            GameRun.Play("2\nBob\n\n\n\n5\n\n\n4\n", null, dir);
            string screen = GameRun.Play("1\n\n6\n\n\n4\n", null, dir);
            Assert.Contains("Load Successful Bob.", screen);
            // A new hero is expected at level 1 with 20 health and a range starting at 1-11.
            Assert.Matches(@"Bob\s+1\s+20\s+1-11", screen);
            Assert.Matches(@"1-7\s+5\s+0", screen);
        }

        [Fact]
        public void TrainingAndTombAreLockedAndUnknownChoicesRedrawTheMenu()
        {
            string screen = GameRun.Play("2\nBob\n\n\n\n2\n\n3\n\n9\n\n4\n");
            Assert.Contains("Visit the inn first", screen);
            Assert.Contains("You must complete training against a skeleton before you are permitted to enter the tomb.", screen);
            // The menu is drawn four times: after the new game and once after each of choices 2, 3
            // and 9.
            Assert.Equal(4, GameRun.Count(screen, Menu));
        }
    }
}
