/*
 * End-to-end tests for tomb floors twenty-one to twenty-five, each feeding a scripted route to the
 * built game and checking the captured screen. Counts of one or two check that treasure and choice
 * texts show only as often as the route passes them. Floor twenty-five is a single boss fight,
 * like the earlier boss floors.
 */
using Xunit;
using static The_Chronicles_of_Solteza.Tests.GameRun;

namespace The_Chronicles_of_Solteza.Tests
{
    public class FloorsTwentyOneToTwentyFiveTests
    {
        [Fact]
        public void FloorTwentyOne()
        {
            string screen = Floor(21, "\n" + Wins(7) + "2\n" + Wins(7) + "2\n\n3\n" + Wins(20) + "1\n1\n2\n" + Wins(15) + "1\n" + Wins(12) + "\n");
            // The route ends with choice 1 at one door and choice 2 at another; the pay chest line
            // must appear only once.
            Assert.Equal(1, Count(screen, "The left door hides the barracks' pay chest."));
            Assert.Contains("You have completed Floor Twenty-One!", screen);
        }

        [Fact]
        public void FloorTwentyTwo()
        {
            string screen = Floor(22, "\n1\n" + Wins(33) + "1\n\n3\n\n3\n2\n" + Wins(24) + "2\n" + Wins(35) + "\n");
            // The temple route enters its first choice before any fight and then passes three more
            // choices; the treasury text must appear once.
            Assert.Equal(1, Count(screen, "The right door hides the temple's treasury."));
            Assert.Contains("You have completed Floor Twenty-Two!", screen);
        }

        [Fact]
        public void FloorTwentyThreeShowsTheRightWaysOwnText()
        {
            string screen = Floor(23, "\n" + Wins(18) + "2\n" + Wins(19) + "1\n\n2\n" + Wins(26) + "2\n\n" + Wins(16) + "\n");
            // The furnace prompt is expected twice on this route, and the later answer 2 must
            // print the right way's own line.
            Assert.Equal(2, Count(screen, "Two ways lead past the furnace."));
            Assert.Contains("You go right, past the furnace.", screen);
            Assert.Contains("You have completed Floor Twenty-Three!", screen);
        }

        [Fact]
        public void FloorTwentyFour()
        {
            string screen = Floor(24, "\n" + Wins(23) + "2\n\n3\n\n1\n" + Wins(16) + "1\n\n2\n" + Wins(17) + "\n");
            Assert.Contains("You have completed Floor Twenty-Four!", screen);
        }

        [Fact]
        public void FloorTwentyFiveAphorian()
        {
            string screen = Floor(25, "\n" + Win + "\n");
            Assert.Contains("You are facing", screen);
            Assert.Contains("You have completed Floor Twenty-Five!", screen);
        }
    }
}
