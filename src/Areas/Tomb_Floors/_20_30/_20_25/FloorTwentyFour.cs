/*
 * Runs floor twenty-four as a fixed console script with every mob at level twenty-five, set once
 * at the start. The order is an entrance text, fifteen skeleton fights, eight necromancer fights,
 * and a three-way choice that ends only on choice 1. Six skeleton fights and a two-way choice that
 * ends only on choice 2 come next, then ten necromancer fights. The fight helpers work the same
 * way as floor sixteen's: they fight only while the hero is alive, then reset the hero and the
 * shared mob and clear the console. A surviving hero sets complete, and a dead one gets the death
 * text and has isAlive set back to true.
 */
using System;
using The_Chronicles_of_Solteza.Characters;
using The_Chronicles_of_Solteza.Areas.Tomb_Floors._20_30._20_25.Resources;


namespace The_Chronicles_of_Solteza.Areas.Tomb_Floors._20_30._20_25
{
    class FloorTwentyFour
    {
        Battle battle = new Battle();
        Skeleton skel = new Skeleton();
        Necromancer necro = new Necromancer();
        Undead zombie = new Undead();
        SetMobLevels setLevel = new SetMobLevels();
        Hero myHero = new Hero();
        Villager villager = new Villager();
        public bool complete = false;


        public void theFloor(Hero myHero, Mob mob)
        {
            // This is the only level change on this floor, so all the reused mob instances fight
            // at level twenty-five.
            setLevel.setMobLevelTwentyFive(skel, necro, zombie, villager);

            Console.WriteLine(FloorTwentyFourText.Entrance);
            ClearScreen();
            Console.WriteLine(FloorTwentyFourText.FirstThing);

            // These fifteen calls have no outer isAlive guard; SkeletonFight skips the battle
            // after a death but still resets and clears.
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);
            SkeletonFight(myHero, skel);

            if (myHero.isAlive)
            {
                Console.WriteLine(FloorTwentyFourText.SecondThing);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
            }
            if (myHero.isAlive)
            {
                // Choices "2" and "3" only show their text, wait for a key and prompt again, as
                // invalid input does. Only "1", with its ten zombie fights, lets the floor go on.
                string choice = "";
                do
                {
                    Console.WriteLine(FloorTwentyFourText.ThirdThing);
                    choice = Console.ReadLine();
                    switch (choice)
                    {
                        case "1":
                            if (myHero.isAlive)
                            {
                                Console.WriteLine(FloorTwentyFourText.ThirdThingLeft);
                                UndeadFight(myHero, zombie);
                                UndeadFight(myHero, zombie);
                                UndeadFight(myHero, zombie);
                                UndeadFight(myHero, zombie);
                                UndeadFight(myHero, zombie);
                                UndeadFight(myHero, zombie);
                                UndeadFight(myHero, zombie);
                                UndeadFight(myHero, zombie);
                                UndeadFight(myHero, zombie);
                                UndeadFight(myHero, zombie);
                            }
                            break;
                        case "2":
                            Console.WriteLine(FloorTwentyFourText.ThirdThingStraight);
                            ClearScreen();
                            break;
                        case "3":
                            Console.WriteLine(FloorTwentyFourText.ThirdThingRight);
                            ClearScreen();
                            break;
                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                } while (choice != "1");
            }

            if (myHero.isAlive)
            {
                Console.WriteLine(FloorTwentyFourText.FourthThing);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
                SkeletonFight(myHero, skel);
            }

            if (myHero.isAlive)
            {
                // Choice "1" shows its text and returns to the prompt, so the seven villager
                // fights behind "2" must be taken before the floor continues.
                string choice = "";
                do
                {
                    Console.WriteLine(FloorTwentyFourText.FifthThing);
                    choice = Console.ReadLine();
                    switch (choice)
                    {
                        case "1":
                            if (myHero.isAlive)
                            {
                                Console.WriteLine(FloorTwentyFourText.FifthThingLeft);
                                ClearScreen();
                            }
                            break;
                        case "2":
                            Console.WriteLine(FloorTwentyFourText.FifthThingRight);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            VillagerFight(myHero, villager);
                            break;
                        default:
                            Console.WriteLine("Invalid choice!");
                            ClearScreen();
                            break;
                    }
                } while (choice != "2");
            }

            if (myHero.isAlive)
            {
                Console.WriteLine(FloorTwentyFourText.SixthThing);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
                NecromancerFight(myHero, necro);
            }

            // complete becomes true only here, when the hero is alive after the last necromancer
            // wave.
            if (myHero.isAlive)
            {
                Console.WriteLine(FloorTwentyFourText.End);
                ClearScreen();
                complete = true;
            }
            // The death text is printed and isAlive is set back to true, leaving complete false
            // for the caller.
            if (myHero.isAlive == false)
            {
                Console.WriteLine(FloorTwentyFourText.Dead);
                myHero.isAlive = true;
            }
        }



        /// <summary>
        /// Each fight helper fights and waits for a key only while the hero is alive, but it always
        /// resets both combatants and clears the screen. The shared mob therefore has ResetStats
        /// called on it before its next use.
        /// </summary>
        private void UndeadFight(Hero myHero, Undead zombie)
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

        /// <summary>
        /// This follows the same pattern as UndeadFight, for the shared skeleton.
        /// </summary>
        private void SkeletonFight(Hero myHero, Skeleton skel)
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

        /// <summary>
        /// This follows the same pattern as UndeadFight, for the shared necromancer.
        /// </summary>
        private void NecromancerFight(Hero myHero, Necromancer necro)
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

        /// <summary>
        /// This follows the same pattern as UndeadFight, for the shared villager.
        /// </summary>
        private void VillagerFight(Hero myHero, Villager villager)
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
        /// This pauses on any key and then clears the console, so each text block stays visible
        /// until the player moves on.
        /// </summary>
        private void ClearScreen()
        {
            Console.ReadKey();
            Console.Clear();
        }
    }
}
