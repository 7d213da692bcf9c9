/*
 * Runs a single training fight against the given necromancer after setting it to level one. A win
 * marks complete. A loss at exactly 0 health prints a failure and sets isAlive back to true. Both
 * sides' stats are reset afterwards, and pressing Enter clears the screen.
 */
namespace The_Chronicles_of_Solteza
{
    using System;
    using The_Chronicles_of_Solteza.Characters;

    internal class SecondTraining
    {
        private Hero myHero = new Hero();
        private Mob necro = new Necromancer();
        private Battle battle = new Battle();
        private Boolean complete = false;

        public void entrance(Hero myHero, Necromancer necro)
        {
            Skeleton skel = new Skeleton();
            Undead zombie = new Undead();
            SetMobLevels setLevels = new SetMobLevels();
            // skel and zombie are local and dropped after this call; only necro takes part in the
            // fight.
            setLevels.setMobLevelOne(skel, necro, zombie);
            Console.WriteLine("Samil summons a necromancer for battle! Prepare!\n");
            battle.Fight(myHero, necro);
            if (myHero.health > 0)
            {
                Console.WriteLine("Congratulations! You won!");
                complete = true;
            }
            else if (myHero.health == 0)
            {
                Console.WriteLine("You failed. Try again later. Better luck next time.");
                myHero.isAlive = true;
            }

            necro.ResetStats(necro);
            myHero.ResetStats(myHero);
            Console.ReadLine();
            Console.Clear();
        }
    }
}
