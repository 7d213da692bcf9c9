/*
 * End-to-end tests for tomb floors one to ten and for the floor selector, each playing a fixed
 * route through the built game with a strong saved hero. The tests build their inputs from
 * GameRun.Win blocks, route digits and bare newlines. Each test ends by asserting the floor's
 * closing text, which appears only when every scripted answer lines up with the game's prompts.
 * Some floors also check a line from the story or an error path on the way.
 */
using Xunit;
using static The_Chronicles_of_Solteza.Tests.GameRun;

namespace The_Chronicles_of_Solteza.Tests
{
    public class FloorsOneToTenTests
    {
        [Fact]
        public void SelectorRunsAFloorRefusesFloorsNotInTheGameAndWrongEntries()
        {
            // One run covers three selector paths: floor 10 played with a single win, floor 26
            // (inside the 1 to 30 range but refused), and the letters abc (refused as not a
            // number).
            string screen = Play("3\n10\n\n" + Win + "\n\n3\n26\n\n3\nabc\n\n4\n", Hero());
            Assert.Contains("The tenth floor is one huge throne room.", screen);
            Assert.Contains("This is not currently in the game.", screen);
            Assert.Contains("You're an idiot...", screen);
        }

        [Fact]
        public void FloorOne()
        {
            // Floor one opens with choice 1 before its first fight, unlike the later floors.
            string screen = Floor(1, "1\n" + Wins(3) + "2\n" + Win + "1\n2\n" + Wins(4) + "1\n\n");
            Assert.Contains("- The tutorial Floor -", screen);
            Assert.Contains("You've Completed Floor One!", screen);
            Assert.Contains("You return back to town to resupply and rest.", screen);
        }

        [Fact]
        public void FloorTwoOpensTheChestAfterAMistypedAnswer()
        {
            // The x answers a yes/no prompt with neither option; the game must repeat the prompt
            // so that the following 1 still opens the chest.
            string screen = Floor(2, Wins(6) + "1\n" + Wins(2) + "1\nx\n\n1\n\n\n" + Wins(34) + "\n");
            Assert.Contains("You picked an invalid option. You idiot.", screen);
            // Unlike the random amounts on later floors, this chest always gives exactly 100 gold.
            Assert.Contains("find 100 gold inside!", screen);
            Assert.Contains("You have completed Floor Two!", screen);
        }

        [Fact]
        public void FloorThree()
        {
            string screen = Floor(3, "\n" + Wins(2) + "1\n" + Wins(4) + "\n" + Wins(2) + "2\n2\n" + Wins(4) + "\n");
            Assert.Contains("The letter names you", screen);
            Assert.Contains("You have completed Floor Three!", screen);
        }

        [Fact]
        public void FloorFourShowsTheGoldRolledFromTheChest()
        {
            string screen = Floor(4, "\n" + Wins(23) + "2\n\n\n" + Wins(25) + "1\n\n1\n\n\n\n");
            // The two trailing dots are escaped so they match literally; the amount is random.
            Assert.Matches(@"You've got \d+ gold\.\.", screen);
            Assert.Contains("Floor 4 completed.", screen);
        }

        [Fact]
        public void FloorFiveJoachim()
        {
            string screen = Floor(5, "\n" + Win + "\n");
            // Tester is the name that GameRun.Hero writes into the save, so the boss greets the
            // hero by that name.
            Assert.Contains("Tester, you reach the fifth floor", screen);
            Assert.Contains("I am Joachim", screen);
            Assert.Contains("You have completed Floor Five!", screen);
        }

        [Fact]
        public void FloorSix()
        {
            // Each route choice here is followed by a key wait before the next block of fights.
            string screen = Floor(6, Wins(3) + "2\n\n" + Wins(3) + "1\n\n" + Wins(9) + "1\n\n" + Wins(3) + "\n");
            Assert.Contains("You have completed Floor Six!", screen);
        }

        [Fact]
        public void FloorSeven()
        {
            string screen = Floor(7, Wins(4) + "1\n\n" + Wins(13) + "2\n\n" + Wins(12) + "\n");
            Assert.Contains("You have finished the Floor.", screen);
        }

        [Fact]
        public void FloorEight()
        {
            string screen = Floor(8, Wins(8) + "2\n" + Wins(3) + "1\n" + Wins(21) + "2\n\n3\n" + Wins(4) + "\n");
            // Answer 2 at the door choice picks the painted door, and the route continues with
            // answer 3.
            Assert.Contains("The second door is only painted on the wall.", screen);
            Assert.Contains("You have completed Floor Eight!", screen);
        }

        [Fact]
        public void FloorNine()
        {
            string screen = Floor(9, Wins(13) + "2\n" + Wins(14) + "2\n\n1\n" + Wins(29) + "\n");
            // This is the text expected at the end of floor nine, even though later floors exist.
            Assert.Contains("You have reached the end of the game.", screen);
        }

        [Fact]
        public void FloorTenKuthin()
        {
            string screen = Floor(10, "\n" + Win + "\n");
            Assert.Contains("You are facing Kuthin", screen);
            Assert.Contains("You have completed Floor Ten!", screen);
        }
    }
}
