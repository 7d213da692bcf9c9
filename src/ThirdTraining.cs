/*
 * Runs a single training fight against the given undead after setting it to level one. A win marks
 * complete. A loss at exactly 0 health prints a failure and sets isAlive back to true. Both sides'
 * stats are reset afterwards, and pressing Enter clears the screen.
 */
namespace The_Chronicles_of_Solteza
{
    using System;
    using The_Chronicles_of_Solteza.Characters;

    internal class ThirdTraining
    {
        private Hero myHero = new Hero();

        private Mob zombie = new Undead();
        private Mob skel = new Skeleton();
        private Mob necro = new Necromancer();
        private Battle battle = new Battle();
        private SetMobLevels setLevels = new SetMobLevels();
        private Boolean complete = false;

        public void entrance(Hero myHero, Undead zombie)
        {
            Skeleton skel = new Skeleton();
            Necromancer necro = new Necromancer();
            // The fresh skeleton and necromancer only fill setMobLevelOne's parameters; the fight
            // uses the zombie passed in.
            setLevels.setMobLevelOne(skel, necro, zombie);
            Console.WriteLine("Samil summons an Undead to fight! Prepare yourself for battle!\n");
            battle.Fight(myHero, zombie);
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

            zombie.ResetStats(zombie);
            myHero.ResetStats(myHero);
            Console.ReadLine();
            Console.Clear();
        }
    }
}
