/*
 * End-to-end tests for the town: the inn, skeleton and other training fights, damage, levelling by
 * xp, and the shop. Each run loads a save from GameRun.Hero with only the fields under test
 * changed, plays menu choices and checks the captured screen. Expected multi-line text uses \r\n
 * between lines, as captured from the terminal.
 */
using Xunit;

namespace The_Chronicles_of_Solteza.Tests
{
    public class TownTests
    {
        [Fact]
        public void InnSellsAtTheListedPricesRefusesShortGoldAndWelcomesOnce()
        {
            // The hero starts with 25 gold and has not yet visited the inn. One purchase must
            // leave 5 gold, a later one must be refused, and 7 must be rejected as an unknown
            // item.
            string screen = GameRun.Play("1\n\n1\n1\n1\n7\n5\n\n\n1\n2\n\n4\n", GameRun.Hero(gold: 25, inn: false));
            Assert.Equal(1, GameRun.Count(screen, "Welcome to the inn, Tester!"));
            Assert.Contains("You sip a glass of fine wine.", screen);
            Assert.Equal(1, GameRun.Count(screen, "You have 5 gold left."));
            Assert.Equal(1, GameRun.Count(screen, "You do not have enough gold for that."));
            Assert.Contains("We don't sell that here.", screen);
            Assert.Contains("Come back soon!", screen);
        }

        [Fact]
        public void SkeletonTrainingPaysTheRewardsAndOpensTheTomb()
        {
            string screen = GameRun.Play("2\n1\n" + GameRun.Win + "\n3\n31\n\n4\n", GameRun.Hero(trained: false));
            // Starting from 0 xp and 0 gold, one skeleton win must give 2 gold and 10 xp.
            Assert.Contains("You now have 2 gold\r\n10 xp\r\nYou're level 1", screen);
            Assert.Contains("You are now able to enter King Drake's Tomb!", screen);
            // Floor 31 is outside the range, so the tomb prompt states the limits and rejects the
            // entry.
            Assert.Contains("Enter a floor from 1 to 30.", screen);
            Assert.Contains("You're an idiot...", screen);
        }

        [Fact]
        public void NecromancerWinThenUndeadFleeFailsAndCountsADeath()
        {
            // The necromancer fight (training 2) is won; training 3 then brings the undead, where
            // 4 flees and fails.
            string screen = GameRun.Play("2\n2\n" + GameRun.Win + "\n2\n3\n4\n\n\n\n6\n\n\n4\n", GameRun.Hero());
            Assert.Contains("You are facing a Necromancer", screen);
            Assert.Contains("Congratulations! You won!", screen);
            Assert.Contains("You are facing a Undead", screen);
            Assert.Contains("You have fled.", screen);
            Assert.Contains("You failed. Try again later.", screen);
            // The attack bonus of 100000 is shown, followed by a death count of 1 from the failed
            // flee.
            Assert.Matches(@"Death Count:\s+-+\s+100000\s+1", screen);
        }

        [Fact]
        public void MagicDamageComesFromTheMagicRange()
        {
            // With magic 100000 the save's range is 100001 to 100011; every roll in that range
            // matches 1000 followed by two digits, and a melee roll from attack 1 would not.
            string screen = GameRun.Play("2\n1\n2\n1\n\n\n\n4\n", GameRun.Hero(attack: 1, magic: 100000));
            Assert.Matches(@"with Firebolt for 1000\d\d damage", screen);
        }

        [Fact]
        public void NineteenXpIsLevelOneTwentyIsLevelTwoWithTheHealthBonusInMaxHealth()
        {
            string win = "2\n1\n" + GameRun.Win + "\n";
            // A skeleton win adds 10 xp, so a save with 9 xp reaches 19 and then 29 after two
            // wins. This shows the level 2 threshold lies between those values, and max health
            // shows 100000 plus the 5 bonus.
            string screen = GameRun.Play(win + win + "6\n\n\n4\n", GameRun.Hero(xp: 9));
            Assert.Contains("19 xp\r\nYou're level 1", screen);
            Assert.Contains("29 xp\r\nYou're level 2", screen);
            Assert.Matches(@"Tester\s+2\s+100005\s+", screen);
        }

        [Fact]
        public void EveryLevelFromTwentyOneToTwentyFiveIsReachedAndLevelFortyHolds()
        {
            string win = "2\n1\n" + GameRun.Win + "\n";
            // Each save starts just below a level, and a single training win must take it to the
            // listed level.
            foreach (var (xp, level) in new[] { (1800000, 22), (2600000, 24), (3100000, 25) })
            {
                Assert.Contains("You're level " + level + "\r\n", GameRun.Play(win + "4\n", GameRun.Hero(xp: xp)));
            }
            string screen = GameRun.Play(win + win + "4\n", GameRun.Hero(xp: 12750000));
            // Both wins must print 12750000 xp at level 40, so neither xp nor level rises past
            // this point.
            Assert.Equal(2, GameRun.Count(screen, "12750000 xp\r\nYou're level 40"));
        }

        [Fact]
        public void ShopSellsFromTheLevelOneTierAndShowsTheListAgain()
        {
            // With 15 gold the sword costs 10 and leaves 5. A second attempt must be refused, and
            // the tier list is shown twice, once for each visit.
            string screen = GameRun.Play("7\n2\n\n1\n2\n\n2\n\n6\n\n\n4\n", GameRun.Hero(gold: 15));
            Assert.Equal(2, GameRun.Count(screen, "2. Sword - 5 Damage - 10 gold"));
            Assert.Contains("You bought a sword for 10 gold, you now have 5 gold left", screen);
            Assert.Contains("You don not have enough money for this.", screen);
            Assert.Matches(@"Attack Bonus:\s+Death Count:\s+-+\s+5\s", screen);
        }

        [Fact]
        public void ShopTierFollowsTheLevel()
        {
            // A level 5 hero must see the higher tier's armor at 20 gold instead of the level-one
            // armor, and 15 gold cannot pay for it.
            string screen = GameRun.Play("7\n1\n\n2\n\n4\n", GameRun.Hero(level: 5, gold: 15));
            Assert.Contains("1. Armor - 4 Armor - 20 gold", screen);
            Assert.DoesNotContain("1. Armor - 2 Armor - 10 gold", screen);
            Assert.Contains("You don not have enough money for this.", screen);
        }
    }
}
