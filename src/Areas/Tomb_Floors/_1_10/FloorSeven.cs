/*
 * Runs floor seven as a series of console encounters at mob level thirteen: an opening necromancer
 * fight, a two-door fork, three fixed rooms, a second two-door fork and a final villager room.
 * Each section after the first runs only while the hero is alive. Each fork loops until the input
 * is "1" or "2", then runs the fights behind the chosen door. The fight helpers skip battle.Fight
 * once the hero is dead, but they still reset stats and clear the screen. The floor ends by
 * setting complete, or by printing the death text and setting isAlive back to true.
 */
using System;
using The_Chronicles_of_Solteza.Characters;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10;

namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._1_10
{
    /// <summary>
    /// All the mobs are fields shared by every fight on the floor, so the same instance is fought
    /// repeatedly, with a stat reset in between.
    /// </summary>
    class FloorSeven
    {
        Battle battle = new Battle();
        Skeleton skel = new Skeleton();
        Necromancer necro = new Necromancer();
        Undead zombie = new Undead();
        SetMobLevels setLevel = new SetMobLevels();
        Hero myHero = new Hero();
        Villager villager = new Villager();

        /// <summary>
        /// Set true only in the final alive branch.
        /// </summary>
        public bool complete = false;


        public void theFloor(Hero myHero, Mob mob)//Floor 7
        {
            // Level thirteen is set once and is not changed later on this floor.
            setLevel.setMobLevelThirteen(skel, necro, zombie, villager);
            Console.WriteLine(ResourceFile.FloorSevenText.Entrance);
            // There is no key wait here, so the first battle's output follows the entrance text
            // directly.
            Console.WriteLine();

            //Battle Begins
            NecromancerFight(myHero, necro);
            NecromancerFight(myHero, necro);
            NecromancerFight(myHero, necro);
            NecromancerFight(myHero, necro);

            //First Ends
            if (myHero.isAlive)
            {
                string firstFork = ""; //Fork In the Path
                // The loop exits once either door has been taken, even if the hero died in that
                // door's fights. The alive gates after it handle that case.
                while (firstFork != "1" && firstFork != "2")
                {
                    Console.WriteLine(ResourceFile.FloorSevenText.TwoDoorsFirstThing); //2 start of first path
                    firstFork = Console.ReadLine();
                    // The key wait comes before the branch text, so the door text appears on a
                    // fresh screen.
                    ClearScreen();
                    switch (firstFork)
                    {
                        case "1":
                            Console.WriteLine(ResourceFile.FloorSevenText.LeftDoorFirst);
                            Console.WriteLine();
                            //Battle Begins
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            UndeadFight(myHero, zombie);
                            //Battle Ends
                            break;
                        case "2":
                            Console.WriteLine(ResourceFile.FloorSevenText.RightDoorFirst);
                            Console.WriteLine();
                            // The right door costs three necromancer fights, while the left costs
                            // three zombie fights.
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            break;
                        // An unrecognised choice prints the message and the loop prompts again.
                        // Nothing else changes.
                        default:
                            Console.WriteLine("Invalid choice!");
                            break;
                    }
                }
            }
            

            //Second Ends
            if (myHero.isAlive)
            {
                // This room has no choice, and every surviving path passes through it.
                Console.WriteLine(ResourceFile.FloorSevenText.StraightSecond);
                Console.WriteLine();
                //Battle Begins
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                //Battle Ends
            }

            //Thrid Ends
            if (myHero.isAlive)
            {
                // Necromancer fights come before and after four villager fights, in that order.
                Console.WriteLine(ResourceFile.FloorSevenText.LeftThird);
                Console.WriteLine();
                //Battle Begins
                NecromancerFight(myHero, necro);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                NecromancerFight(myHero, necro);
                //Battle Ends
            }

            //Fourth Begins

            if (myHero.isAlive)
            {
                string secondFork = ""; //Fork In the Path
                // Works like the first fork. Any text other than "1" or "2" re-prompts, and an
                // empty line does too.
                while (secondFork != "1" && secondFork != "2")
                {
                    Console.WriteLine(ResourceFile.FloorSevenText.TwoDoorsFourthThing);
                    secondFork = Console.ReadLine();
                    ClearScreen();
                    switch (secondFork)
                    {
                        case "1":
                            Console.WriteLine(ResourceFile.FloorSevenText.SecondLeftDoor);
                            Console.WriteLine();
                            //Battle Begins
                            SkeletonFight(myHero, skel);
                            UndeadFight(myHero, zombie);
                            SkeletonFight(myHero, skel);
                            UndeadFight(myHero, zombie);
                            SkeletonFight(myHero, skel);
                            //Battle Ends
                            break;
                        case "2":
                            Console.WriteLine(ResourceFile.FloorSevenText.SecondRightDoor);
                            Console.WriteLine();
                            NecromancerFight(myHero, necro);
                            NecromancerFight(myHero, necro);
                            break;
                        default:
                            Console.WriteLine("Invalid choice!");
                            break;
                    }
                }
            }

            //Fifth Begins

            if (myHero.isAlive)
            {
                // The final room is ten villager fights in a row.
                Console.WriteLine(ResourceFile.FloorSevenText.LastDoor);
                Console.WriteLine();
                //Battle Begins
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                VillagerFight(myHero, villager);
                //Battle Ends
            }
            //End of Floor 7

            if (myHero.isAlive)
            {
                // End and Dead are mutually exclusive here, so a hero who dies anywhere on the
                // floor reaches only the else branch.
                Console.WriteLine(ResourceFile.FloorSevenText.End);
                ClearScreen();
                complete = true;
            }
            else
            {
                Console.WriteLine(ResourceFile.FloorSevenText.Dead);
                // The hero is revived on return, with complete still false.
                myHero.isAlive = true;
            }
        }

        /// <summary>
        /// The four helpers share one shape. Fight and a key wait run only while the hero is alive,
        /// and the resets and screen clear happen on every call.
        /// </summary>
        void UndeadFight(Hero myHero, Undead zombie)
        {
            if (myHero.isAlive)
            {
                battle.Fight(myHero, zombie);
                Console.ReadKey();
            }
            myHero.ResetStats(myHero);
            zombie.ResetStats(zombie);
            Console.Clear();
        }
        void SkeletonFight(Hero myHero, Skeleton skel)
        {
            if (myHero.isAlive)
            {
                battle.Fight(myHero, skel);
                Console.ReadKey();
            }
            myHero.ResetStats(myHero);
            skel.ResetStats(skel);
            Console.Clear();
        }
        void NecromancerFight(Hero myHero, Necromancer necro)
        {
            if (myHero.isAlive)
            {
                battle.Fight(myHero, necro);
                Console.ReadKey();
            }
            myHero.ResetStats(myHero);
            necro.ResetStats(necro);
            Console.Clear();
        }
        void VillagerFight(Hero myHero, Villager villager)
        {
            if (myHero.isAlive)
            {
                battle.Fight(myHero, villager);
                Console.ReadKey();
            }
            myHero.ResetStats(myHero);
            villager.ResetStats(villager);
            Console.Clear();
        }
        /// <summary>
        /// Pauses for a key, then clears, so the prompt result text stays readable.
        /// </summary>
        private void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();
        }
    }
}
