/*
 * End-to-end tests for tomb floors eleven to twenty, each driving the built game through GameRun
 * with a strong saved hero and asserting on the captured screen text. Inputs are built from
 * Wins(n) blocks of fights, with single digits for route choices and bare newlines for key waits.
 * A misplaced choice shifts every later answer, so the floor's final completion line is the check
 * that the whole route was walked. Gold amounts are random, so they are matched with regular
 * expressions rather than exact text.
 */
using Xunit;
using static The_Chronicles_of_Solteza.Tests.GameRun;

namespace The_Chronicles_of_Solteza.Tests
{
    public class FloorsElevenToTwentyTests
    {
        [Fact]
        public void FloorElevenShowsTheGoldFound()
        {
            // The route is eleven fights, path choice 2, four fights, a wait, choice 1, thirty-two
            // fights, choice 2, a wait and five fights; any change in the floor's fight count
            // breaks the sequence.
            string screen = Floor(11, Wins(11) + "2\n" + Wins(4) + "\n1\n" + Wins(32) + "2\n\n" + Wins(5) + "\n");
            // The chest amount must be three digits from 200 to 599; a roll of 347 matches, while
            // 95 or 600 would fail.
            Assert.Matches(@"You find [2-5]\d\d gold in it!", screen);
            Assert.Contains("You have completed Floor Eleven!", screen);
        }

        [Fact]
        public void FleeingABossOrAFloorPrintsTheDeadTextAndRevivesTheHero()
        {
            // Loaded from the save, the hero enters floor 5 and answers 4, then floor 14 and
            // answers 4 again, with bare newlines for the waits in between; 6 opens the stats and
            // 4 exits.
            string screen = Play("3\n5\n\n4\n\n\n\n\n3\n14\n4\n\n\n\n6\n\n\n4\n", Hero());
            Assert.Contains("Joachim has defeated you.", screen);
            Assert.Contains("You have fallen on the fourteenth floor.", screen);
            Assert.DoesNotContain("You have completed Floor Fourteen!", screen);
            // The last number after the dashes must be 2, one death for each of the two falls in
            // this run.
            Assert.Matches(@"Death Count:\s+-+\s+\d+\s+2", screen);
        }

        [Fact]
        public void FloorTwelve()
        {
            // Two route choices are split among 77 fights, with no key waits between choice and
            // fight.
            string screen = Floor(12, Wins(19) + "1\n" + Wins(30) + "2\n" + Wins(28) + "\n");
            Assert.Contains("You have completed Floor Twelve!", screen);
        }

        [Fact]
        public void FloorThirteenShowsTheGoldFoundAndHeld()
        {
            string screen = Floor(13, Wins(22) + "1\n" + Wins(8) + "\n2\n" + Wins(24) + "\n");
            // Only the shape of the message is checked, because the amount found is random.
            Assert.Matches(@"You find (\d+) gold in the treasure room\. You now have \d+ gold\.", screen);
            Assert.Contains("You have completed Floor Thirteen!", screen);
        }

        [Fact]
        public void FloorFourteen()
        {
            // Floor fourteen takes no route choice at all, only 94 fights in a row.
            string screen = Floor(14, Wins(94) + "\n");
            Assert.Contains("You have completed Floor Fourteen!", screen);
        }

        [Fact]
        public void FloorFifteenAsazi()
        {
            // A boss floor takes one wait for the introduction, then a single won fight.
            string screen = Floor(15, "\n" + Win + "\n");
            Assert.Contains("You are facing Asazi", screen);
            Assert.Contains("Congratulations you have now passed the", screen);
        }

        [Fact]
        public void FloorSixteen()
        {
            string screen = Floor(16, Wins(17) + "1\n" + Wins(6) + "\n3\n" + Wins(23) + "2\n" + Wins(5) + "\n");
            // The amount found and the new total both vary, so either may be any whole number.
            Assert.Matches(@"find \d+ gold\. You now have \d+ gold\.", screen);
            Assert.Contains("You have completed Floor Sixteen!", screen);
        }

        [Fact]
        public void FloorSixteenEndsTheTunnelChoiceWhenTheHeroFalls()
        {
            // After tunnel 1 the answer 4 is given in the next fight and the hero falls there.
            string screen = Floor(16, Wins(17) + "1\n4\n\n\n");
            // The tunnel prompt must appear once, which shows that falling ends the floor rather
            // than offering the tunnels again.
            Assert.Equal(1, Count(screen, "The cavern opens into three tunnels."));
            Assert.Contains("You have fallen on the sixteenth floor.", screen);
        }

        [Fact]
        public void FloorSeventeen()
        {
            string screen = Floor(17, Wins(22) + "1\n\n1\n2\n" + Wins(11) + "2\n" + Wins(8) + "1\n\n1\n\n3\n" + Wins(18) + "1\n\n2\n" + Wins(11) + "\n");
            Assert.Matches(@"a purse of \d+ gold on it\. You now have \d+ gold\.", screen);
            // The route passes several choices, and the purse text must still appear only once.
            Assert.Equal(1, Count(screen, "a purse of"));
            Assert.Contains("You have completed Floor Seventeen!", screen);
        }

        [Fact]
        public void FloorEighteen()
        {
            string screen = Floor(18, Wins(8) + "2\n" + Wins(3) + "\n" + Wins(5) + "1\n\n3\n" + Wins(23) + "2\n\n2\n1\n" + Win + "\n");
            Assert.Equal(1, Count(screen, "You made some money"));
            // Floor eighteen is expected to print the Underworld completion line instead of a
            // per-floor one.
            Assert.Contains("Underworld [Floors 15-20] completed!", screen);
        }

        [Fact]
        public void FloorNineteen()
        {
            string screen = Floor(19, Wins(6) + "1\n" + Wins(18) + "2\n\n1\n" + Wins(26) + "2\n\n2\n3\n" + Wins(22) + "2\n" + Wins(25) + "\n");
            // The hoard text must appear exactly once on a route through four choices.
            Assert.Equal(1, Count(screen, "small hoard of gold"));
            Assert.Contains("You have completed Floor Nineteen!", screen);
        }

        [Fact]
        public void FloorTwentyTheMayor()
        {
            string screen = Floor(20, "\n" + Win + "\n");
            Assert.Contains("You are facing", screen);
            Assert.Contains("You have completed Floor Twenty!", screen);
        }
    }
}
